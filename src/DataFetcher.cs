/*
 * Polls a XenServer pool through the XenAPI bindings and turns the host, VM, CPU, memory, network
 * and disk records it reads into HostMetrics and VMMetrics objects for display. A single instance,
 * reached through getInstance, holds one shared session. getHostData and getVMData both go through
 * establishConnection, which logs in only when no session is held. A failure that reaches a
 * fetch's outer catch ends in closeConnection, so the next fetch logs in afresh.
 * isConnectionSucess stands apart: it tests credentials with its own short-lived session, which it
 * logs out at once. Most metric groups are read in their own try blocks, so a failing lookup
 * leaves only that group's fields at their defaults.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace XenHealthMonitor
{
    class DataFetcher
    {
        /// <summary>
        /// The one session shared by every fetch. Null means no login is held, and
        /// establishConnection then creates one on demand.
        /// </summary>
        private XenAPI.Session sessionRef = null;
        /// <summary>
        /// Created on the first getInstance call and kept from then on.
        /// </summary>
        static DataFetcher fetcher = null;

        //singleton pattern to get the Data Fetcher object
        public static DataFetcher getInstance()
        {
            if (fetcher == null)
            {
                fetcher = new DataFetcher();
            }
            return fetcher;
        }

        /*
         * Validates the Host connection details entered by the user.
         */
        public bool isConnectionSucess(string hostName, int port, string userName, string passWord)
        {
            // A local session, separate from the shared field, so testing credentials never
            // replaces or logs out the session the fetches use.
            XenAPI.Session sessionRef = null;
            try
            {
                sessionRef = new XenAPI.Session(hostName, port);
                sessionRef.login_with_password(userName, passWord);
            }
            catch (Exception exp)
            {
                // On failure the exception message is shown in an error box and the credentials
                // are reported as invalid.
                MyMessageBox.ShowBox(exp.Message ?? "", "Error", XenHealthMonitor.Properties.Resources.Error, false);
                return false;
            }
            // Reached only after a successful login, so the test session is ended at once and
            // nothing stays open.
            sessionRef.logout();
            sessionRef = null;
            return true;
        }

        /*
         * Establish the connection with the host and get the session reference
         */
        public XenAPI.Session establishConnection(HostDetails hostDetails)
        {
            try
            {
                // A held session is reused as it stands, with no check that the host still accepts
                // it. Only closeConnection clears it.
                if (sessionRef == null)
                {
                    sessionRef = new XenAPI.Session(GeneralUtil.getAddress(hostDetails.HOSTNAME), hostDetails.PORT);
                    sessionRef.login_with_password(hostDetails.USERNAME, hostDetails.PASSWORD);
                }
            }
            catch (Exception exp)
            {
            }
            // A failed login is swallowed here. If the Session object was built before login
            // threw, the field keeps it and it is returned. Later calls on it throw, and the
            // caller's catch then calls closeConnection, which clears the field.
            return sessionRef;
        }

        /*
         * Retrieves the Host Details and returns HostMetrics with Host General Info and Performance Metrics.
         */
        public HostMetrics getHostData(HostDetails hostParameters)
        {

            // The result objects start at their defaults and are filled piece by piece. hm is
            // returned even when every step fails, so the caller always gets a HostMetrics object,
            // though some parts may never have been assigned.
            HostGeneralInfo hgi = new HostGeneralInfo();
            HostPerformanceMetrics hpm = new HostPerformanceMetrics();
            HostMetrics hm = new HostMetrics();
            // uuid-to-name pairs gathered across every pass of the host loop. A later pass
            // overwrites entries that have the same uuid.
            Hashtable htHostVM = new Hashtable();
            try
            {
                // Reassigning the field with the returned value leaves the same session in place.
                sessionRef = establishConnection(hostParameters);
                List<XenAPI.XenRef<XenAPI.Host>> hosts = XenAPI.Host.get_all(sessionRef);
                XenAPI.Host hostRecord = null;
                // Every host in the list writes into the same hgi and hpm, so with several hosts
                // the result reflects the last one listed.
                foreach (XenAPI.XenRef<XenAPI.Host> xenhost in hosts)
                {
                    try
                    {
                        // If this lookup throws, hostRecord keeps the previous host's record, or
                        // stays null on the first host. The CPU, memory and network blocks below
                        // then read that stale record or throw and are skipped.
                        hostRecord = XenAPI.Host.get_record(sessionRef, xenhost);
                        hgi.HOSTNAME = hostRecord.name_label;
                        hgi.UUID = hostRecord.uuid;
                        hgi.IP = hostRecord.address;
                        // A missing product_version_text entry throws and is caught. The name,
                        // uuid and address set above are kept.
                        hgi.VERSION = hostRecord.software_version["product_version_text"];
                    }
                    catch (Exception exp)
                    {
                    }
                    try
                    {
                        // VM.get_all is not limited to this host. The table is keyed by uuid, so
                        // VMs that share a name_label are all listed.
                        List<XenAPI.XenRef<XenAPI.VM>> vms = XenAPI.VM.get_all(sessionRef);
                        int vmCount = 0;
                        foreach (XenAPI.XenRef<XenAPI.VM> vmref in vms)
                        {
                            XenAPI.VM vmObj = XenAPI.VM.get_record(sessionRef, vmref);
                            // Templates and the control domain are left out, so VMCOUNT counts
                            // only guest VMs.
                            if (!vmObj.is_a_template && !vmObj.is_control_domain)
                            {
                                vmCount++;
                                htHostVM[vmObj.uuid] = vmObj.name_label;
                            }
                        }
                        hgi.VMCOUNT = vmCount;
                        hm.VMDETAILS = htHostVM;
                    }
                    catch (Exception exp)
                    {
                    }
                    try
                    {
                        List<XenAPI.XenRef<XenAPI.Host_cpu>> cpus = hostRecord.host_CPUs;
                        double cpuusage = 0;
                        int cpuCount = 0;
                        foreach (XenAPI.XenRef<XenAPI.Host_cpu> cpuref in cpus)
                        {
                            XenAPI.Host_cpu cpuObj = XenAPI.Host_cpu.get_record(sessionRef, cpuref);
                            cpuusage = cpuusage + cpuObj.utilisation;
                            cpuCount++;
                        }
                        hgi.CPUCOUNT = cpuCount;
                        // Per-CPU utilisation is averaged. For example, 4 CPUs at 0.5 each give
                        // 50.0.
                        hpm.CPUUSAGE = Math.Round(cpuusage / cpuCount * 100, 1);
                    }
                    catch (Exception exp)
                    {
                    }
                    double memoryUsage = 0;
                    try
                    {
                        XenAPI.XenRef<XenAPI.Host_metrics> hostMetrics = hostRecord.metrics;
                        XenAPI.Host_metrics hmobj = XenAPI.Host_metrics.get_record(sessionRef, hostMetrics);
                        // Both memory values are divided by 1024 twice. For example, a raw total
                        // of 8589934592 gives 8192.
                        hpm.FREEMEMORY = (hmobj.memory_free) / 1024 / 1024;
                        hpm.TOTALMEMORY = (hmobj.memory_total) / 1024 / 1024;
                        // The cast to double comes before the division, so the used share is not
                        // truncated to zero by integer division. For example, a total of 8192 and
                        // 2048 free give 0.75, stored as 75.0.
                        memoryUsage = (double)(hmobj.memory_total - hmobj.memory_free) / hmobj.memory_total;
                        hpm.MEMORYUSAGE = Math.Round(memoryUsage * 100, 1);
                    }
                    catch (Exception exp)
                    {
                    }
                    try
                    {
                        List<XenAPI.XenRef<XenAPI.PIF>> pifs = hostRecord.PIFs;
                        double ntwReadSpeed = 0;
                        double ntwWriteSpeed = 0;
                        int interfaceCount = 0;
                        foreach (XenAPI.XenRef<XenAPI.PIF> pifRef in pifs)
                        {
                            XenAPI.PIF pifObj = XenAPI.PIF.get_record(sessionRef, pifRef);
                            XenAPI.XenRef<XenAPI.PIF_metrics> pifMetricRef = pifObj.metrics;
                            XenAPI.PIF_metrics pifMetObj = XenAPI.PIF_metrics.get_record(sessionRef, pifMetricRef);
                            // Read and write rates are summed over all physical interfaces, then
                            // divided by 1024 and rounded to two places. For example, 1536 and 512
                            // sum to 2048 and give 2.0.
                            ntwReadSpeed = ntwReadSpeed + pifMetObj.io_read_kbs;
                            ntwWriteSpeed = ntwWriteSpeed + pifMetObj.io_write_kbs;
                            interfaceCount++;
                        }
                        hpm.NTWREAD = Math.Round(ntwReadSpeed / 1024, 2);
                        hpm.NTWWRITE = Math.Round(ntwWriteSpeed / 1024, 2);
                        hpm.INTERFACES = interfaceCount;

                    }
                    catch (Exception exp)
                    {

                    }
                    // Assigned at the end of every host pass, so even a pass with failed blocks
                    // publishes its partly filled objects.
                    hm.HOSTGENERALDATA = hgi;
                    hm.HOSTPERFORMANCEDATA = hpm;
                }
            }
            catch (Exception exp)
            {
                // The host refused the login or the session: the next fetch logs in again.
                closeConnection();
            }
            return hm;
        }

        /*
         * Retrieves the VM details and returns VM metrics with VM General Info and Performance Metrics.
         */
        public VMMetrics getVMData(String UUID, HostDetails hostParameters)
        {

            VMGeneralInfo vmgi = new VMGeneralInfo();
            VMPerformanceMetrics vmpm = new VMPerformanceMetrics();
            VMMetrics vmmet = new VMMetrics();
            // Called outside the try because establishConnection catches its own errors.
            sessionRef = establishConnection(hostParameters);
            XenAPI.XenRef<XenAPI.VM> vmRef = null;

            XenAPI.VM vmRecord = null;

            try
            {
                // If any step here throws, the outer catch drops the session and returns VMMetrics
                // with default general and performance data.
                vmRef = XenAPI.VM.get_by_uuid(sessionRef, UUID);
                if (vmRef != null)
                {
                    vmRecord = XenAPI.VM.get_record(sessionRef, vmRef);
                }

                if (vmRecord != null)
                {
                    // Templates and the control domain produce no data, and their general and
                    // performance info stay at defaults.
                    if (!vmRecord.is_a_template && !vmRecord.is_control_domain)
                    {
                        vmgi.VMNAME = vmRecord.name_label;
                        // String concatenation turns the power_state value into its text form.
                        vmgi.STATUS = vmRecord.power_state + "";
                        vmgi.CPUCOUNT = vmRecord.VCPUs_at_startup;
                        XenAPI.XenRef<XenAPI.VM_guest_metrics> vmguestRef = null;
                        XenAPI.VM_guest_metrics vmguestRecord = null;
                        try
                        {
                            vmguestRef = vmRecord.guest_metrics;
                            vmguestRecord = XenAPI.VM_guest_metrics.get_record(sessionRef, vmguestRef);

                            // If the guest metrics lookup or this name entry fails, the catch
                            // below blanks OSNAME and sets ISXENSERVERTOOLSINSTALLED to false, and
                            // the memory figures are skipped.
                            vmgi.OSNAME = vmguestRecord.os_version["name"];
                            /* Get the Total Memory */
                            vmpm.TOTALMEMORY = vmRecord.memory_target / 1024 / 1024;

                            // memory_target gives a first total, and a "total" entry in the
                            // guest's memory map overrides it. An empty map sets usage and free
                            // memory to zero.
                            Dictionary<string, string> memoryHash = vmguestRecord.memory;
                            if (memoryHash.Count == 0)
                            {
                                vmpm.MEMORYUSAGE = 0;
                                vmpm.FREEMEMORY = 0;
                            }
                            else
                            {
                                    long totalMem = 0;
                                    long freeMem = 0;
                                    if (memoryHash.ContainsKey("total"))
                                    {
                                        // A value that long.Parse rejects lands in the same catch,
                                        // which then also blanks the OS name that was already
                                        // read.
                                        totalMem = long.Parse(memoryHash["total"]);
                                        vmpm.TOTALMEMORY = totalMem / 1024 / 1024;
                                    }
                                    
                                    if (memoryHash.ContainsKey("free"))
                                    {
                                        freeMem = long.Parse(memoryHash["free"]);
                                        vmpm.FREEMEMORY = freeMem / 1024 / 1024;
                                        // Usage needs both entries: with only "free" present,
                                        // FREEMEMORY is set and MEMORYUSAGE keeps its earlier
                                        // value. For example, a total of 4194304 and 1048576 free
                                        // give 3145728 / 4194304, stored as 75.0.
                                        if (totalMem > 0)
                                            vmpm.MEMORYUSAGE = Math.Round((double)(totalMem - freeMem) / totalMem * 100, 1);
                                    } 
                            }
                        }

                        catch (Exception exp)
                        {
                            vmgi.OSNAME = "";
                            vmmet.ISXENSERVERTOOLSINSTALLED = false;
                        }
                        try
                        {
                            XenAPI.XenRef<XenAPI.VM_metrics> vmMetricsRef = vmRecord.metrics;
                            XenAPI.VM_metrics vmMetricsRecord = XenAPI.VM_metrics.get_record(sessionRef, vmMetricsRef);


                            Dictionary<long, double> cpuUtilisation = vmMetricsRecord.VCPUs_utilisation;
                            double cpuUsage = 0;
                            int cpuCount = cpuUtilisation.Count;
                            foreach (KeyValuePair<long, double> kv in cpuUtilisation)
                            {
                                cpuUsage = cpuUsage + kv.Value;
                            }
                            // Per-VCPU fractions are averaged. For example, 0.3 and 0.5 give 40.0. A
                            // halted VM reports no VCPUs and keeps 0.
                            if (cpuCount > 0)
                                cpuUsage = cpuUsage / cpuCount;
                            vmpm.CPUUSAGE = Math.Round(cpuUsage * 100, 1);

                        }
                        catch (Exception exp)
                        {
                            vmpm.CPUUSAGE = 0;
                        }
                        try
                        {
                            List<XenAPI.XenRef<XenAPI.VIF>> vifs = vmRecord.VIFs;
                            double ntwReadSpeed = 0;
                            double ntwWriteSpeed = 0;
                            int interfaceCount = 0;
                            // Summed like the host's physical interfaces. INTERFACES is set only
                            // if every VIF lookup succeeds.
                            foreach (XenAPI.XenRef<XenAPI.VIF> vifRef in vifs)
                            {
                                XenAPI.VIF vifObj = XenAPI.VIF.get_record(sessionRef, vifRef);
                                XenAPI.XenRef<XenAPI.VIF_metrics> metricref = vifObj.metrics;
                                XenAPI.VIF_metrics metricObj = XenAPI.VIF_metrics.get_record(sessionRef, metricref);
                                ntwReadSpeed = ntwReadSpeed + metricObj.io_read_kbs;
                                ntwWriteSpeed = ntwWriteSpeed + metricObj.io_write_kbs;
                                interfaceCount++;
                            }
                            vmpm.INTERFACES = interfaceCount;
                            vmpm.NWREAD = Math.Round(ntwReadSpeed / 1024, 2);
                            vmpm.NWWRITE = Math.Round(ntwWriteSpeed / 1024, 2);

                        }
                        catch (Exception exp)
                        {
                            vmpm.NWREAD = 0;
                            vmpm.NWWRITE = 0;
                        }
                        try
                        {
                            List<XenAPI.XenRef<XenAPI.VBD>> vbds = vmRecord.VBDs;
                            double diskReadSpeed = 0;
                            double diskWriteSpeed = 0;
                            foreach (XenAPI.XenRef<XenAPI.VBD> vbdRef in vbds)
                            {
                                // Each VBD takes three lookups: the VBD, its metrics and its VDI.
                                // A failing lookup for any one VBD zeroes both disk figures, not
                                // just that VBD's share.
                                XenAPI.VBD vbdObj = XenAPI.VBD.get_record(sessionRef, vbdRef);
                                XenAPI.XenRef<XenAPI.VBD_metrics> vbdmetricRef= vbdObj.metrics;
                                XenAPI.VBD_metrics vbdmetricObj = XenAPI.VBD_metrics.get_record(sessionRef, vbdmetricRef);
                                XenAPI.XenRef<XenAPI.VDI> vdiRef = vbdObj.VDI;
                                XenAPI.VDI vdiObj = XenAPI.VDI.get_record(sessionRef, vdiRef);
                                if (!vdiObj.read_only)//Getting only writable value
                                {
                                    diskReadSpeed = diskReadSpeed + vbdmetricObj.io_read_kbs;
                                    diskWriteSpeed = diskWriteSpeed + vbdmetricObj.io_write_kbs;
                                }
                            }
                            // The sums are divided by 8 and rounded to two places. For example,
                            // reads of 40 and 24 sum to 64 and give 8.0.
                            vmpm.DISKREAD = Math.Round(diskReadSpeed / 8, 2);
                            vmpm.DISKWRITE = Math.Round(diskWriteSpeed / 8, 2);

                        }
                        catch (Exception exp)
                        {
                            vmpm.DISKREAD = 0;
                            vmpm.DISKWRITE = 0;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                closeConnection();
            }

            // Assigned after the try, so the returned VMMetrics always carries both parts, either
            // filled or at defaults.
            vmmet.VMGENERALDATA = vmgi;
            vmmet.VMPERFORMANCEDATA = vmpm;

            return vmmet;
        }

        /// <summary>
        /// Logs out and clears the shared session. With no session held, the resulting exception is
        /// caught.
        /// </summary>
        public void closeConnection()
        {
            try
            {
                sessionRef.logout();
            }
            catch (Exception e)
            {
            }
            // Cleared even when the logout fails, as after a login the host refused, so that the
            // next fetch logs in again rather than reusing a dead session.
            sessionRef = null;
        }

    }
}
