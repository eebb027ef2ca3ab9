/*
 * Carries one host's performance figures from DataFetcher.getHostData to its consumers, with no
 * logic beyond plain get and set.
 */
namespace XenHealthMonitor
{
    class HostPerformanceMetrics
    {
        /// <summary>
        /// getHostData fills these by dividing the host's raw memory values by 1024 twice.
        /// </summary>
        long totalMemory = 0;
        long freeMemory = 0;

        /// <summary>
        /// Percentages, rounded by getHostData to one decimal place, such as 75.0.
        /// </summary>
        double memoryUsage = 0;
        double cpuUsage = 0;

        /// <summary>
        /// Sums over all physical interfaces divided by 1024. interfaceCount is how many interfaces
        /// were summed.
        /// </summary>
        double ntwIORead = 0;
        double ntwIOWrite = 0;
        int interfaceCount = 0;

        public long TOTALMEMORY
        {
            set { this.totalMemory = value; }
            get { return this.totalMemory; }
        }

        public long FREEMEMORY
        {
            set { this.freeMemory = value; }
            get { return this.freeMemory; }
        }

        public double MEMORYUSAGE
        {
            set { this.memoryUsage = value; }
            get { return this.memoryUsage; }
        }

        public double CPUUSAGE
        {
            set { this.cpuUsage = value; }
            get { return this.cpuUsage; }
        }

        public double NTWREAD
        {
            set { this.ntwIORead = value; }
            get { return this.ntwIORead; }
        }

        public double NTWWRITE
        {
            set { this.ntwIOWrite = value; }
            get { return this.ntwIOWrite; }
        }

        public int INTERFACES
        {
            set { this.interfaceCount = value; }
            get { return this.interfaceCount; }
        }


    }
}
