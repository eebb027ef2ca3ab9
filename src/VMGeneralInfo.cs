using System;

namespace XenHealthMonitor
{
    /// <summary>
    /// Holder for a VM's general data, filled by DataFetcher.getVMData. STATUS is the power state's
    /// text, for example "Running" or "Halted".
    /// </summary>
    class VMGeneralInfo
    {
        String vmName = null;
        String status = null;
        long cpuCount = 0;
        String osName = null;

        public String VMNAME
        {
            set { this.vmName = value; }
            get { return this.vmName; }
        }

        public String STATUS
        {
            set { this.status = value; }
            get { return this.status; }
        }

        public long CPUCOUNT
        {
            set { this.cpuCount = value; }
            get { return this.cpuCount; }
        }

        public String OSNAME
        {
            set { this.osName = value; }
            get { return this.osName; }
        }
    }
}
