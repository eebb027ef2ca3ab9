/*
 * Runs one background thread that polls either host data or, once a VM uuid is set, that VM's data
 * through the shared DataFetcher, and hands each result to subscribers through events. The caller
 * sets the host details and optionally the uuid, attaches handlers, and then calls start. stop
 * ends the loop and closes the shared session. The events are raised on the polling thread, not on
 * the UI thread.
 */
using System;
using System.Collections;
using System.Windows.Forms;


namespace XenHealthMonitor
{
    class WorkerThread
    {
        /// <summary>
        /// A null uuid selects host polling, and any other value selects polling of that VM.
        /// </summary>
        string uuid = null;
        HostDetails hostDetails = null;
        System.Threading.Thread poller = null;
        /// <summary>
        /// stop clears running to end the loop. executeTask sets isTaskCompleted when it finishes,
        /// and stop waits on that flag.
        /// </summary>
        bool running = false;
        bool isTaskCompleted = false;
        public delegate void HostDataCollectionCompleted(Hashtable hostHash);
        public delegate void VMDataCollectionCompleted(Hashtable vmHash);
        public delegate void dataPopulationCompleted(string hostName);
        public event HostDataCollectionCompleted hostDataCollectionCompleteEvent;
        public event VMDataCollectionCompleted vmDataCollectionCompleteEvent;
        public event dataPopulationCompleted dataPopulationCompleteEvent;

        public void setVMUuid(String id)
        {
            this.uuid = id;
        }

        public void setHostDetails(HostDetails hostDetails)
        {
            this.hostDetails = hostDetails;
        }

        /* Started a thread to collect host or vm data and update at the specified frequency */
        public void start()
        {
            running = true;
            isTaskCompleted = false;
            // Each call builds and starts a new thread that runs executeTask.
            poller = new System.Threading.Thread(executeTask);
            poller.Start();
        }


        public void stop()
        {
            if (poller != null)
            {
                try
                {
                    // running is cleared first so the loop exits after its current sleep or fetch.
                    // The empty loop below waits for isTaskCompleted before Abort and Join.
                    running = false;
                    while (isTaskCompleted == false) ;
                    poller.Abort();
                    poller.Join();
                    poller = null;
                    // Also closed in executeTask's finally. A second close finds no session, and
                    // the resulting exception is caught inside closeConnection.
                    DataFetcher.getInstance().closeConnection();
                }
                catch (Exception ex1)
                {
                    MessageBox.Show("Exception while aborting wrkrThread");
                }
            }
        }


        public bool isAlive()
        {
            // True only while a started thread has not yet ended. After stop the reference is
            // null.
            if (poller != null)
                if (poller.IsAlive)
                    return true;
            return false;
        }
       

        /*
         * Collects Host and VM metrics data and update UI at the specified frequency.
         */
        public void executeTask()
        {
            try
            {
                int startTicks = 0;
                int currentTicks = 0;
                int elapsedTicks = 0;

                // Both counters start equal, so the first pass fetches at once instead of waiting
                // 30 seconds.
                startTicks = currentTicks = Environment.TickCount;

                while (running)
                {
                    elapsedTicks = currentTicks - startTicks;
                    /* 1000 seconds has 1M ticks ( 1,000 ticks per second ) */
                    if (elapsedTicks >= 30000 || (currentTicks == startTicks)) /* 30 Seconds */
                    {
                        if (uuid == null)
                        {
                            // The events are invoked without a null check. With no handler
                            // attached, the call throws, the catch below ends the thread, and
                            // finally closes the session.
                            HostMetrics hostMetrics = DataFetcher.getInstance().getHostData(hostDetails);
                            Hashtable hostHash = new Hashtable();
                            hostHash.Add(hostDetails, hostMetrics);
                            hostDataCollectionCompleteEvent(hostHash);
                            dataPopulationCompleteEvent(hostDetails.HOSTNAME);
                        }
                        else
                        {
                            VMMetrics vmMetrics = DataFetcher.getInstance().getVMData(uuid, hostDetails);
                            Hashtable vmHash = new Hashtable();
                            vmHash.Add(hostDetails, vmMetrics);
                            vmDataCollectionCompleteEvent(vmHash);
                        }
                        // Reset only after the fetch and its events return, so the gap between
                        // fetches is 30 seconds plus the fetch time. For example, a 2-second fetch
                        // gives about 32 seconds between starts.
                        startTicks = Environment.TickCount; /* Reset starting ticks to current Ticks */
                    }


                    System.Threading.Thread.Sleep(100); /* Sleep 100 ticks...100 milli seconds */
                    currentTicks = Environment.TickCount;
                }

                isTaskCompleted = true;
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Runs whether the loop ended or threw, so the shared session is always logged out
                // here, and stop() never waits on a pass that threw.
                DataFetcher.getInstance().closeConnection();
                isTaskCompleted = true;
            }
        }
    }
}
