// Stand-in for the analog-input card's driver (class P100x): the card and its driver are a
// device these machines lack. Only the calls Form1 makes are here. The number of installed
// boards comes from the environment variable P100X_BOARDS (default 1). Channel N carries a
// 4 V sine wave at (N+1) x 150 Hz. The scan list is sampled in turn on the card's 4 MHz clock
// divided by the time base; a block of wCount values holds each channel's share, one channel after
// another.
using System;
using System.Threading;

namespace Interrupt
{
    public static class P100x
    {
        const double Clock = 4000000;
        static readonly object sync = new object();
        internal static short wTotalBoards;
        internal static short[] wScanChannel = new short[0];
        internal static short[] wScanConfig = new short[0];
        internal static int hEvent;
        static short wBlock;
        static double period;
        static float[] lastBlock = new float[0];
        static Timer timer;

        public static short P100X_DriverInit(ref short wTotalBoards)
        {
            string boards = Environment.GetEnvironmentVariable("P100X_BOARDS");
            P100x.wTotalBoards = wTotalBoards = string.IsNullOrEmpty(boards) ? (short)1 : short.Parse(boards);
            return (short)(wTotalBoards > 0 ? 0 : 1);
        }

        public static short P100X_DriverClose()
        {
            wTotalBoards = 0;
            return 0;
        }

        public static short P100X_ActiveBoard(short wBoardNo)
        {
            return (short)(wBoardNo >= 0 && wBoardNo < wTotalBoards ? 0 : 1);
        }

        public static short P100X_ChScanEnable()
        {
            return 1;
        }

        public static unsafe short P100X_SetChannelScan(ref short wChannel, ref short wConfig, short wNum)
        {
            fixed (short* channel = &wChannel, config = &wConfig)
            {
                wScanChannel = new short[wNum];
                wScanConfig = new short[wNum];
                for (int i = 0; i < wNum; i++)
                {
                    wScanChannel[i] = channel[i];
                    wScanConfig[i] = config[i];
                }
            }
            return 0;
        }

        public static short P100X_IntInstall(ref int hEvent, short wCount)
        {
            P100x.hEvent = hEvent;
            wBlock = wCount;
            return 0;
        }

        /// <summary>Samples the scan list; the block is signalled once wBlock values are taken.</summary>
        public static short P100X_IntStart(short wChannel, short wConfig, short wTimebase)
        {
            if (wTimebase < 1)
                return 1;                   // no such time base on the card
            lock (sync)
            {
                P100X_IntStop();
                period = wTimebase / Clock;
                timer = new Timer(TakeBlock);   // the timer is its own state
                timer.Change((int)Math.Ceiling(wBlock * period * 1000), Timeout.Infinite);
            }
            return 0;
        }

        static void TakeBlock(object state)
        {
            lock (sync)
            {
                if (state != timer)
                    return;                 // stopped before the block was complete
                timer.Dispose();
                timer = null;
                int n = wScanChannel.Length, share = wBlock / n;
                lastBlock = new float[wBlock];
                for (int c = 0; c < n; c++)
                {
                    double range = wScanConfig[c] >= 16 ? 10 / Math.Pow(10, wScanConfig[c] - 16)
                                                        : 10 / Math.Pow(2, wScanConfig[c]);
                    for (int k = 0; k < share; k++)
                    {
                        double v = 4 * Math.Sin(2 * Math.PI * (wScanChannel[c] + 1) * 150 * k * n * period);
                        lastBlock[c * share + k] = (float)Math.Max(-range, Math.Min(range, v));
                    }
                }
                Module1.SetEvent(hEvent);
            }
        }

        public static short P100X_IntStop()
        {
            lock (sync)
            {
                if (timer != null)
                    timer.Dispose();
                timer = null;
            }
            return 0;
        }

        public static unsafe short P100X_IntGetBufferF(short wCount, ref float fBuffer)
        {
            lock (sync)
                fixed (float* buffer = &fBuffer)
                    for (int i = 0; i < wCount && i < lastBlock.Length; i++)
                        buffer[i] = lastBlock[i];
            return 0;
        }

        public static short P100X_IntRemove()
        {
            hEvent = 0;
            return 0;
        }
    }
}
