/*
 * Drives the static update flag, the listener and the timer-based update through one begin-and-end
 * cycle each. The handlers are removed in finally blocks because the events are static and would
 * otherwise stay attached for later tests.
 */
using System;
using System.Threading;
using Xunit;

namespace Distributor.Admin.Classes.Tests
{
    public class UpdateTests
    {
        [Fact]
        public void UpdateFlagRaisesItsEventsBesideTheListener()
        {
            var listener = new DistributorListener();
            var begun = false;
            UpdateArgument ended = null, heard = null;
            // The handler records IsUpdate while the event runs, which shows the flag is already
            // set when BeginUpdate is raised.
            NotifyEvent onBegin = () => begun = UpdateDistributorFlag.IsUpdate;
            EndNotifyEvent onEnd = argument => ended = argument;
            UpdateDistributorFlag.BeginUpdate += onBegin;
            UpdateDistributorFlag.EndUpdate += onEnd;
            listener.BeginUpdate += argument => heard = argument;
            try
            {
                UpdateDistributorFlag.BeginUpdateDistributor();
                Assert.True(begun);
                UpdateDistributorFlag.EndUpdateDistributor();
                Assert.False(UpdateDistributorFlag.IsUpdate);
                Assert.NotNull(ended);
                // The listener hands its BeginUpdate subscribers the very argument object it was
                // given.
                listener.OnBeginUpdate(ended);
                Assert.Same(ended, heard);
                Assert.Throws<ArgumentNullException>(() => listener.OnEndUpdate(null));
            }
            finally
            {
                UpdateDistributorFlag.BeginUpdate -= onBegin;
                UpdateDistributorFlag.EndUpdate -= onEnd;
            }
        }

        [Fact]
        public void DistributorUpdateEndsOnlyAfterStop()
        {
            UpdateEventArgument begun = null;
            var ended = new ManualResetEvent(false);
            EventIvoke onBegin = argument => begun = argument;
            EventIvoke onEnd = argument => ended.Set();
            DistributorUpdate.BeginUpdate += onBegin;
            DistributorUpdate.OnEndUpdate += onEnd;
            try
            {
                // The begin event carries a System.Timers.Timer.
                DistributorUpdate.Update();
                Assert.True(DistributorUpdate.IsUpdate);
                Assert.IsType<System.Timers.Timer>(begun.Result);
                // Two seconds without the end event show that the run keeps going by itself; the
                // end event may come from another thread, hence the wait handle and the
                // five-second wait after StopUpdate.
                Assert.False(ended.WaitOne(2000));
                DistributorUpdate.StopUpdate();
                Assert.True(ended.WaitOne(5000));
            }
            finally
            {
                DistributorUpdate.BeginUpdate -= onBegin;
                DistributorUpdate.OnEndUpdate -= onEnd;
            }
        }
    }
}
