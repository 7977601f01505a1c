/*
 * Exercises Form1 through its controls and checks what the window and the P100x fields show. Each
 * test opens the window with Start, which sets the board count in the environment. It then drives
 * clicks through Run or Acquire, where a WinForms timer closes message boxes and stops the
 * acquisition loop. Values are read from labels while the loop runs and compared with LastSample,
 * which works out the expected signal.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Xunit;

namespace Interrupt.Tests
{
    /// <summary>
    /// Drives the real Form1 with the driver stand-in behind it, one job a test. The tests share
    /// the stand-in's static state and the process environment, so they run one after another.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        Form1 form;

        /// <summary>Opens the window, as Main does, with the stand-in set to the given boards.</summary>
        void Start(string boards)
        {
            // The board count must be set before Form1 is built. "2" gives a total of 2, and "0"
            // gives the card error.
            Environment.SetEnvironmentVariable("P100X_BOARDS", boards);
            form = new Form1();
            form.Show();
        }

        public void Dispose()
        {
            if (form != null && !form.IsDisposed)
                form.Dispose();
        }

        /// <summary>
        /// Runs the action, closing each message box it opens; a loop that it starts is read
        /// through whileRunning once a block has been shown, or given up on after 5 s, and then
        /// stopped, so that no test hangs. Returns the last message box's caption.
        /// </summary>
        string Run(Action action, Action whileRunning = null)
        {
            string caption = null;
            int ticks = 0;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied with ToArray first, because closing a box changes
                // Application.OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
                {
                    caption = box.Text;
                    box.Close();
                }
                // The label is checked first, so ticks only counts while no block has been shown.
                // 100 ticks of 50 ms give the 5 s limit.
                if (form.btnActive.Text == "Stop" && (form.lblCF1.Text != "" || ++ticks > 100))
                {
                    if (form.lblCF1.Text != "" && whileRunning != null)
                        whileRunning();
                    // While the loop runs the button reads Stop, so this click stops it and lets
                    // the action return.
                    form.btnActive.PerformClick();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            timer.Dispose();
            return caption;
        }

        /// <summary>Clicks Active, then reads the window while a block is shown; default when none came.</summary>
        T Acquire<T>(Func<T> whileRunning)
        {
            T seen = default(T);
            // Clearing the label keeps text from an earlier run from being taken as a new block.
            form.lblCF1.Text = "";
            Run(form.btnActive.PerformClick, () => seen = whileRunning());
            // Without a block this is default(T), for example null for the anonymous type read in
            // Active_ShowsLastValuesOfBothChannels.
            return seen;
        }

        /// <summary>
        /// A channel's sample 99 at 15 kHz (time base 267), as the stand-in's signal has it: the
        /// two scanned channels take every second time base each.
        /// </summary>
        static double LastSample(int channel, double range)
        {
            // The sine has amplitude 4 and frequency (channel + 1) · 150, evaluated at t = 99 · 2
            // · 267 / 4e6.
            double v = 4 * Math.Sin(2 * Math.PI * (channel + 1) * 150 * 99 * 2 * 267 / 4e6);
            // Clamping to ±range matches a clipped reading. Channel 13, near -4 V, with range 1.25
            // expects -1.25.
            return Math.Max(-range, Math.Min(range, v));
        }

        [Fact]
        public void Start_FillsBoardsRangesLabelsAndPointCount()
        {
            Start("2");
            Assert.Equal("2", form.tbxTotal.Text);
            // With 2 boards the board numbers run from 0 to 1.
            Assert.Equal(1, form.nudActive.Maximum);
            Assert.Equal(4, form.cbxInput.Items.Count);
            Assert.Equal("10", form.lblYup.Text);
            Assert.Equal("-10", form.lblYdown.Text);
            Assert.Equal(100, Conversion.Val(form.lblNum.Text));
            Assert.True(form.btnActive.Enabled);
        }

        [Fact]
        public void Start_WithoutDriver_GivesMessageAndDisablesActive()
        {
            // Run returns the caption of the error box that Start opens.
            Assert.Equal("PCI1002 Card Error", Run(() => Start("0")));
            Assert.False(form.btnActive.Enabled);
        }

        [Fact]
        public void CardType_FillsRangesAndResetsLabelsAndCode()
        {
            Start("1");
            // Choosing the last range before changing the card type shows that the change resets
            // the labels to ±10.
            form.cbxInput.SelectedIndex = 3;
            form.cbxCardType.SelectedIndex = 1;
            Assert.Equal(new object[] { "-10   ~ 10", "-1    ~ 1", "-0.1  ~ 0.1", "-0.01 ~ 0.01" },
                form.cbxInput.Items.Cast<object>().ToArray());
            Assert.Equal("10", form.lblYup.Text);
            // Acquiring one block is what makes the form write wScanConfig; the value read is not
            // used.
            Acquire(() => 0);
            Assert.Equal(new short[] { 16, 16 }, P100x.wScanConfig);
            form.cbxCardType.SelectedIndex = 0;
            Assert.Equal("-1.25 ~ 1.25", form.cbxInput.Items[3]);
            Acquire(() => 0);
            Assert.Equal(new short[] { 0, 0 }, P100x.wScanConfig);
        }

        [Fact]
        public void InputRange_SetsLabelsAndClipsWithItsCode()
        {
            Start("1");
            form.cbxChannel.SelectedIndex = 13;     // near -4 V at the block's last sample
            double[][] ranges = { new[] { 10, 5, 2.5, 1.25 }, new[] { 10, 1, 0.1, 0.01 } };
            for (int card = 0; card < 2; card++)
                for (int index = 0; index < 4; index++)
                {
                    form.cbxCardType.SelectedIndex = card;
                    form.cbxInput.SelectedIndex = index;
                    double range = ranges[card][index];
                    Assert.Equal(range, Conversion.Val(form.lblYup.Text), 6);
                    Assert.Equal(-range, Conversion.Val(form.lblYdown.Text), 6);
                    double value = Acquire(() => Conversion.Val(form.lblCF1.Text));
                    // The range code is card · 16 + index, so card 1 at index 2 gives 18.
                    short code = (short)(card * 16 + index);
                    Assert.Equal(new[] { code, code }, P100x.wScanConfig);
                    Assert.Equal(LastSample(13, range), value, 3);
                }
        }

        [Fact]
        public void JP1_FillsBothChannelLists()
        {
            Start("1");
            // Index 1 gives 16 channels and index 0 gives 32. The second list starts at channel 1,
            // so the two scanned channels differ.
            form.cbxJP1.SelectedIndex = 1;
            Assert.Equal(16, form.cbxChannel.Items.Count);
            Assert.Equal(16, form.cbxChannel2.Items.Count);
            Assert.Equal(0, form.cbxChannel.SelectedIndex);
            Assert.Equal(1, form.cbxChannel2.SelectedIndex);
            form.cbxJP1.SelectedIndex = 0;
            Assert.Equal(32, form.cbxChannel.Items.Count);
            Assert.Equal(32, form.cbxChannel2.Items.Count);
        }

        [Fact]
        public void Active_ShowsLastValuesOfBothChannels()
        {
            Start("1");
            form.cbxChannel.SelectedIndex = 3;
            form.cbxChannel2.SelectedIndex = 5;
            // Reading inside the running loop is what lets the test see Stop on the button and
            // Exit disabled.
            var seen = Acquire(() => new
            {
                First = Conversion.Val(form.lblCF1.Text),
                Second = Conversion.Val(form.lblCF2.Text),
                Button = form.btnActive.Text,
                Exit = form.btnExit.Enabled
            });
            Assert.NotNull(seen);
            Assert.Equal(LastSample(3, 10), seen.First, 3);
            Assert.Equal(LastSample(5, 10), seen.Second, 3);
            Assert.Equal("Stop", seen.Button);
            Assert.False(seen.Exit);
        }

        [Fact]
        public void Stop_EndsLoopRemovesInterruptAndClosesEvent()
        {
            Start("1");
            int hEvent = Acquire(() => P100x.hEvent);
            Assert.NotEqual(0, hEvent);
            Assert.Equal("Active", form.btnActive.Text);
            Assert.True(form.btnExit.Enabled);
            Assert.Equal(0, P100x.hEvent);
            // -1 is WAIT_FAILED, because stopping removed the handle from Module1's table.
            Assert.Equal(-1, Module1.WaitForSingleObject(hEvent, 0));
        }

        [Fact]
        public void Exit_ClosesDriverAndWindow()
        {
            Start("1");
            form.btnExit.PerformClick();
            Assert.True(form.IsDisposed);
            Assert.Equal(0, P100x.wTotalBoards);
        }

        [Fact]
        public void Active_WithBoardPastTotalOrZeroRate_GivesMessageAndLeavesNothingRunning()
        {
            Start("1");
            form.tbxTotal.Text = "0";
            // Emptying the channel list shows that a board number past the total returns before
            // any scan is set up.
            P100x.wScanChannel = new short[0];
            Assert.NotNull(Run(form.btnActive.PerformClick));
            Assert.Equal("Active", form.btnActive.Text);
            Assert.Empty(P100x.wScanChannel);

            form.tbxTotal.Text = "1";
            form.tbxSamRate.Text = "0";
            // Clearing the label makes Run wait for a block from this click, not one left from
            // before.
            form.lblCF1.Text = "";
            Assert.NotNull(Run(form.btnActive.PerformClick));
            Assert.Equal("Active", form.btnActive.Text);
            Assert.True(form.btnExit.Enabled);
            // hEvent at 0 means no event is left open after the rejected start.
            Assert.Equal(0, P100x.hEvent);
        }
    }
}
