/*
 * Holds six values for one host, each set and read through a property with no checks. The strings
 * start null and the counts start at 0. An instance whose properties are never set shows empty
 * text and zeros when HostGUIControl.populateHostDetails copies it into its labels.
 */
using System;

namespace XenHealthMonitor
{
    /// <summary>
    /// Holder for a host's general data, filled by DataFetcher.getHostData.
    /// </summary>
    class HostGeneralInfo
    {
        String hostName = null;
        String uuid = null;
        String ip = null;
        String version = null;
        int vmCount = 0;
        int cpuCount = 0;

        public String HOSTNAME
        {
            set { this.hostName = value; }
            get { return this.hostName; }
        }

        public String UUID
        {
            set { this.uuid = value; }
            get { return this.uuid; }
        }

        public String IP
        {
            set { this.ip = value; }
            get { return this.ip; }
        }

        public String VERSION
        {
            set { this.version = value; }
            get { return this.version; }
        }

        public int VMCOUNT
        {
            set { this.vmCount = value; }
            get { return this.vmCount; }
        }

        public int CPUCOUNT
        {
            set { this.cpuCount = value; }
            get { return this.cpuCount; }
        }
    }
}
