using System.Collections;

namespace XenHealthMonitor
{
    /// <summary>
    /// Holder filled by DataFetcher.getHostData: the host's general data, its performance figures,
    /// and its VMs as a table of VM uuid to name. All three stay null until assigned.
    /// </summary>
    class HostMetrics
    {
        HostGeneralInfo hostGeneralData = null;
        HostPerformanceMetrics hostPerformanceData = null;
        Hashtable vmDetails = null;

        public HostGeneralInfo HOSTGENERALDATA
        {
            set { this.hostGeneralData = value; }
            get { return this.hostGeneralData; }
        }

        public HostPerformanceMetrics HOSTPERFORMANCEDATA
        {
            set { this.hostPerformanceData = value; }
            get { return this.hostPerformanceData; }
        }

        public Hashtable VMDETAILS
        {
            set { this.vmDetails = value; }
            get { return this.vmDetails; }
        }
    }
}
