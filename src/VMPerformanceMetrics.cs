namespace XenHealthMonitor{
    /// <summary>
    /// Holds performance metrics for a VM.
    /// </summary>
    class VMPerformanceMetrics
    {
        /// <summary>
        /// All figures start at zero, so a metric that is never set reads as 0. Setters store
        /// values as given: nothing here checks ranges or clamps, for example to 0..100.
        /// </summary>
        double cpu = 0.0;
        double nwioread = 0.0;
        double nwiowrite = 0.0;
        double diskread = 0.0;
        double diskwrite = 0.0;
        /// <summary>
        /// Byte counts are long because memory and disk sizes often pass int's limit of
        /// 2,147,483,647, just under 2 GiB.
        /// </summary>
        long total = 0;
        long free = 0;
        /// <summary>
        /// Kept apart from total and free. Setting TOTALMEMORY or FREEMEMORY never updates
        /// MEMORYUSAGE, so callers keep the three consistent.
        /// </summary>
        double memoryUsage = 0.0;
        int interfaces = 0;

        /// <summary>
        /// No disk usage percentage is stored. Anyone needing one works it out from these two byte
        /// counts.
        /// </summary>
        long disktotalmemory = 0;
        long diskfreememory = 0;
        /// <summary>
        /// Constructor.
        /// </summary>
        public VMPerformanceMetrics()
        {
        }

        #region PROPERTIES
       
        /// <summary>
        /// % of maximum. Colloquial custom. For e.g. "50" is "50%".
        /// </summary>
        public double CPUUSAGE
        {
            get { return cpu; }
            set { cpu = value; }
        }

        /// <summary>
        /// Kilobytes per second.
        /// </summary>
        public double NWREAD
        {
            get { return nwioread; }
            set { nwioread = value; }
        }

        /// <summary>
        /// Kilobytes per second.
        /// </summary>
        public double NWWRITE
        {
            get { return nwiowrite; }
            set { nwiowrite = value; }
        }

        /// <summary>
        /// Kilobytes per second.
        /// </summary>
        public double DISKREAD
        {
            get { return diskread; }
            set { diskread = value; }
        }

        /// <summary>
        /// Kilobytes per second.
        /// </summary>
        public double DISKWRITE
        {
            get { return diskwrite; }
            set { diskwrite = value; }
        }

        /// <summary>
        /// Total disk memory in bytes.
        /// </summary>
        public long DISKTOTAL
        {
            get { return disktotalmemory; }
            set { disktotalmemory = value; }
        }


        /// <summary>
        /// Free disk memory in bytes.
        /// </summary>
        public long DISKFREE
        {
            get { return diskfreememory; }
            set { diskfreememory = value; }
        }


        /// <summary>
        /// Total memory in MiB.
        /// </summary>
        public long TOTALMEMORY
        {
            get { return total; }
            set { total = value; }
        }

        /// <summary>
        /// Free memory in MiB.
        /// </summary>
        public long FREEMEMORY
        {
            get { return free; }
            set { free = value; }
        }

        /// <summary>
        /// % of maximum. Colloquial custom. For e.g. "50" is "50%".
        /// </summary>
        public double MEMORYUSAGE
        {
            get { return memoryUsage; }
            set { memoryUsage = value; }
        }

        
        /// <summary>
        /// Interface count.
        /// </summary>
        public int INTERFACES
        {
            get { return interfaces; }
            set { interfaces = value; }
        }		
        #endregion
    }
}
