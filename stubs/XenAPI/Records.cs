// Part of the XenAPI replacement (see Session.cs): the host's record classes, with the fields the
// monitor reads. A record's class name, in lower case, names its methods on the host.
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace XenAPI
{
    public abstract class XenObject<T> where T : XenObject<T>
    {
        public static T get_record(Session session, XenRef<T> _ref)
        {
            return session.CallWithSession<T>(typeof(T).Name.ToLowerInvariant() + ".get_record", _ref.opaque_ref);
        }
    }

    public class Host : XenObject<Host>
    {
        public string name_label;
        public string uuid;
        public string address;
        public Dictionary<string, string> software_version;
        public List<XenRef<Host_cpu>> host_CPUs;
        public XenRef<Host_metrics> metrics;
        public List<XenRef<PIF>> PIFs;

        public static List<XenRef<Host>> get_all(Session session)
        {
            return session.CallWithSession<List<XenRef<Host>>>("host.get_all");
        }
    }

    public class Host_cpu : XenObject<Host_cpu>
    {
        public double utilisation;
    }

    public class Host_metrics : XenObject<Host_metrics>
    {
        public long memory_total;
        public long memory_free;
    }

    public class PIF : XenObject<PIF>
    {
        public XenRef<PIF_metrics> metrics;
    }

    public class PIF_metrics : XenObject<PIF_metrics>
    {
        public double io_read_kbs;
        public double io_write_kbs;
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum vm_power_state
    {
        /// <summary>
        /// The real library's enum also has an unknown member that any other state maps to. With
        /// only these four names, StringEnumConverter fails on a record whose power_state is
        /// anything else.
        /// </summary>
        Halted, Paused, Running, Suspended
    }

    public class VM : XenObject<VM>
    {
        public string name_label;
        public string uuid;
        public bool is_a_template;
        public bool is_control_domain;
        public vm_power_state power_state;
        public long VCPUs_at_startup;
        public long memory_target;
        public XenRef<VM_guest_metrics> guest_metrics;
        public XenRef<VM_metrics> metrics;
        public List<XenRef<VIF>> VIFs;
        public List<XenRef<VBD>> VBDs;

        public static List<XenRef<VM>> get_all(Session session)
        {
            return session.CallWithSession<List<XenRef<VM>>>("vm.get_all");
        }

        public static XenRef<VM> get_by_uuid(Session session, string uuid)
        {
            return session.CallWithSession<XenRef<VM>>("vm.get_by_uuid", uuid);
        }
    }

    public class VM_guest_metrics : XenObject<VM_guest_metrics>
    {
        public Dictionary<string, string> os_version;
        public Dictionary<string, string> memory;
    }

    public class VM_metrics : XenObject<VM_metrics>
    {
        public Dictionary<long, double> VCPUs_utilisation;
    }

    public class VIF : XenObject<VIF>
    {
        public XenRef<VIF_metrics> metrics;
    }

    public class VIF_metrics : XenObject<VIF_metrics>
    {
        public double io_read_kbs;
        public double io_write_kbs;
    }

    public class VBD : XenObject<VBD>
    {
        public XenRef<VBD_metrics> metrics;
        public XenRef<VDI> VDI;
    }

    public class VBD_metrics : XenObject<VBD_metrics>
    {
        public double io_read_kbs;
        public double io_write_kbs;
    }

    public class VDI : XenObject<VDI>
    {
        public bool read_only;
    }
}
