/*
 * Keeps a process-wide table that maps integer handles to EventWaitHandle objects, so callers can
 * use Win32-style event calls with plain numbers. CreateEvent hands out the next number, starting
 * at 1, so 0 never names an event. SetEvent, ResetEvent, WaitForSingleObject and CloseHandle look
 * the number up under the same lock. A number must come from CreateEvent before any other call,
 * and once it is closed every call on it fails.
 */
using System.Collections.Generic;
using System.Threading;

namespace Interrupt
{
    /// <summary>
    /// The event calls the acquisition loop waits on, in managed code: a handle is a number that
    /// stands for an EventWaitHandle in the table below. Return values follow Win32.
    /// </summary>
    public static class Module1
    {
        const int WAIT_OBJECT_0 = 0;
        const int WAIT_TIMEOUT = 258;
        const int WAIT_FAILED = -1;
        /// <summary>
        /// Besides holding the events, this table is the one lock that every call takes.
        /// </summary>
        static readonly Dictionary<int, EventWaitHandle> events = new Dictionary<int, EventWaitHandle>();
        static int lastHandle;

        public static int CreateEvent(int lpEventAttributes, int bManualReset, int bInitialState, int lpName)
        {
            // lpEventAttributes and lpName are ignored; a nonzero bManualReset keeps the event
            // signalled until ResetEvent, otherwise one successful wait clears it.
            EventWaitHandle ev = new EventWaitHandle(bInitialState != 0,
                bManualReset != 0 ? EventResetMode.ManualReset : EventResetMode.AutoReset);
            lock (events)
            {
                events[++lastHandle] = ev;
                return lastHandle;
            }
        }

        public static int SetEvent(int hEvent)
        {
            // Gives 0 for an unknown handle, else 1 when Set succeeds.
            lock (events)
                return events.ContainsKey(hEvent) && events[hEvent].Set() ? 1 : 0;
        }

        public static int ResetEvent(int hEvent)
        {
            lock (events)
                return events.ContainsKey(hEvent) && events[hEvent].Reset() ? 1 : 0;
        }

        public static int WaitForSingleObject(int hHandle, int dwMilliseconds)
        {
            EventWaitHandle ev;
            lock (events)
                if (!events.TryGetValue(hHandle, out ev))
                    return WAIT_FAILED;
            // The wait runs outside the lock so that SetEvent from another thread can still take
            // the lock while this one blocks.
            return ev.WaitOne(dwMilliseconds) ? WAIT_OBJECT_0 : WAIT_TIMEOUT;
        }

        public static int CloseHandle(ref int hObject)
        {
            lock (events)
            {
                EventWaitHandle ev;
                // An unknown or already closed handle gives 0.
                if (!events.TryGetValue(hObject, out ev))
                    return 0;
                // Removing the entry before closing it makes later calls on this number fail
                // instead of touching a closed handle.
                events.Remove(hObject);
                ev.Close();
                return 1;
            }
        }
    }
}
