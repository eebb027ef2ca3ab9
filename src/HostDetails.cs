/*
 * Holds the host name, port and login credentials that DataFetcher uses to open its session, and
 * WorkerThread uses the same object as the key in the tables it raises.
 */
using System;

namespace XenHealthMonitor
{
    class HostDetails
    {

        private String hostName = null;

        private int port = 0;

        private String userName = null;

        private String password = null;

        public String HOSTNAME
        {
            set { this.hostName = value; }
            get { return this.hostName; }
        }
        public int PORT
        {
            set { this.port = value; }
            get { return this.port; }
        }
        public String USERNAME
        {
            set { this.userName = value; }
            get { return this.userName; }
        }
        public String PASSWORD
        {
            set { this.password = value; }
            get { return this.password; }
        }
    }
}
