/*
 * Runs host-metrics collection on a background thread. For each entry in the host table it raises
 * a start event with the host name, fetches that host's metrics through the shared DataFetcher
 * instance, closes the fetcher's connection, and raises a second event carrying the result.
 * setHostList must be called before start, because executeTask reads hostList. Both events are
 * raised on the worker thread, and any exception silently ends the loop.
 */
using System;
using System.Collections;
using System.Threading;


namespace XenHealthMonitor
{
    class TreeViewPopulationThread
    {
        public delegate void dataPopulationStarted(string hostName);
        public event dataPopulationStarted dataPopulationStartEvent;

        public delegate void startTreeViewPopulation(Hashtable hMetricsHash);
        public event startTreeViewPopulation treeViewPopulationStartEvent;

        private Thread populateTreeViewThread = null;
        private Hashtable hostList = null;

        public TreeViewPopulationThread()
        {
        }

        public void setHostList(Hashtable hostList)
        {
            this.hostList = hostList;
        }

        /**
         * Check required flag if the thread is running or dead.
         */
        public bool isPopulateTreeViewThreadAlive()
        {
            // True only after start has created the thread and while that thread has not yet
            // finished.
            if (populateTreeViewThread != null && populateTreeViewThread.IsAlive)
                return true;
            else
                return false;
        }

        
        public void start()
        {
            // Each call replaces the field with a brand-new thread that runs executeTask.
            populateTreeViewThread = new Thread(new ThreadStart(executeTask));
            populateTreeViewThread.Start();
        }


        public void stop()
        {
            if (populateTreeViewThread != null)
            {
                try
                {
                    populateTreeViewThread.Abort();
                    // Join blocks until the aborted thread has really ended, so the field is
                    // cleared only after the work has stopped.
                    populateTreeViewThread.Join();
                    populateTreeViewThread = null;
                }
                catch (Exception e)
                {
                    // If aborting or joining throws, the stack trace is printed and the field
                    // keeps its old thread.
                    Console.WriteLine(" Exception  :: "+e.StackTrace);
                }
            }
        }

        public void executeTask()
        {
            try
            {

                foreach (string key in hostList.Keys)
                {

                    HostDetails hostDetails = ((HostDetails)hostList[key]);
                    // Subscribers run on this worker thread, not on the thread that called start.
                    dataPopulationStartEvent(hostDetails.HOSTNAME);
                    
                    /***************
                     * create host metrics for the given host.
                     * **************/

                    Hashtable hMetricsHash = new Hashtable();
                    HostMetrics hostMetrics = DataFetcher.getInstance().getHostData(hostDetails);
                    // A fresh table is built for each host, so each notification carries a single
                    // entry keyed by that host's HostDetails.
                    hMetricsHash.Add(hostDetails, hostMetrics);

                    // The connection is closed after every host, before the GUI is notified.
                    DataFetcher.getInstance().closeConnection();

                    /**************
                     * Invoke notification to the GUI thread for treeview population.
                     * ************/
                    treeViewPopulationStartEvent(hMetricsHash);
                }
            }
            catch (Exception e)
            {
                /** do nothing on exception.
                                 * */
            }

        }


    }
}
