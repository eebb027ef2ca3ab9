/*
 * Holds one virtual machine's data in two parts, general info and performance metrics, plus a flag
 * recording whether the server tools are installed. All three are plain get/set properties with no
 * checks.
 */
using System;

using XenAPI;

namespace XenHealthMonitor
{
    class VMMetrics
    {

        private VMGeneralInfo VMGeneralData = null;
        private VMPerformanceMetrics VMPerformanceData = null;
        /// <summary>
        /// Defaults to true, so a VM whose flag is never set reads as having the tools installed.
        /// </summary>
        private Boolean isXenServerToolsInstalled = true;

        public VMMetrics()
        {

        }

        public VMGeneralInfo VMGENERALDATA
        {
            get { return VMGeneralData; }
            set { VMGeneralData = value; }
        }

        public VMPerformanceMetrics VMPERFORMANCEDATA
        {
            get { return VMPerformanceData; }
            set { VMPerformanceData = value; }
        }

        public Boolean ISXENSERVERTOOLSINSTALLED
        {
            get { return isXenServerToolsInstalled; }
            set { isXenServerToolsInstalled = value; }
        }

        
    }
}
