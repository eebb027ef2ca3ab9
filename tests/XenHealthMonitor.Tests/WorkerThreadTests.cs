/*
 * Checks that WorkerThread.stop still returns after a pass in which a subscriber to the completion
 * event threw. A five-second Join bounds the wait.
 */
using System;
using System.Threading;
using Xunit;

namespace XenHealthMonitor.Tests
{
    /// <summary>The polling thread behind the host and VM panes.</summary>
    public class WorkerThreadTests : Harness
    {
        [Fact]
        public void StopReturnsAfterAPassThatThrew()
        {
            WorkerThread worker = new WorkerThread();
            worker.setHostDetails(Host());
            bool passed = false;
            worker.hostDataCollectionCompleteEvent += hash =>
            {
                passed = true;
                throw new InvalidOperationException("handler failed");
            };

            worker.start();
            PumpUntil(() => passed, "the first pass");
            // stop runs on a background thread, so a hang fails the Join instead of keeping the
            // test process alive.
            Thread stopper = new Thread(worker.stop) { IsBackground = true };
            stopper.Start();
            Assert.True(stopper.Join(5000), "stop() hung after a pass that threw");
        }
    }
}
