using System;
using System.Threading;
using Xunit;

namespace XenHealthMonitor.Tests
{
    /// <summary>The polling thread behind the host and VM panes.</summary>
    public class WorkerThreadTests : Harness
    {
        [Fact]
        public void StopReturnsAfterAPassThatThrewAndWaitsForThePassUnderWay()
        {
            WorkerThread worker = new WorkerThread();
            worker.setHostDetails(Host());
            int started = 0;
            int finished = 0;
            worker.hostDataCollectionCompleteEvent += hash =>
            {
                if (++started == 1)
                    throw new InvalidOperationException("handler failed");
                Thread.Sleep(300);
                finished++;
            };
            worker.dataPopulationCompleteEvent += name => { };

            worker.start();
            PumpUntil(() => started == 1, "the first pass");
            Thread stopper = new Thread(worker.stop) { IsBackground = true };
            stopper.Start();
            Assert.True(stopper.Join(5000), "stop() hung after a pass that threw");

            // Started again, stop() lets the pass under way end instead of aborting it.
            worker.start();
            PumpUntil(() => started == 2, "the second pass");
            worker.stop();
            Assert.Equal(1, finished);
        }
    }
}
