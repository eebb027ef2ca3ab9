using System.Collections;
using System.IO;
using System.Linq;
using Xunit;

namespace XenHealthMonitor.Tests
{
    /// <summary>The figures DataFetcher computes from what the stand-in host answers for the
    /// sample pool.</summary>
    public class DataFetcherTests : Harness
    {
        private readonly DataFetcher fetcher = DataFetcher.getInstance();

        [Fact]
        public void LoginCheckIsTrueOnlyForTheHostsUserAndShowsTheHostsError()
        {
            Assert.True(fetcher.isConnectionSucess("127.0.0.1", port, "root", "xenroot"));
            Assert.False(fetcher.isConnectionSucess("127.0.0.1", port, "root", "wrong"));
            // The text is the host's error code and its parameter joined by a space, as the XenAPI
            // session turns an error reply into an exception message.
            Assert.Equal("SESSION_AUTHENTICATION_FAILED root", messages.Single());
            // On a port with no listener the call fails before any login, and that failure is
            // reported too, giving the second message.
            Assert.False(fetcher.isConnectionSucess("127.0.0.1", FreePort(), "root", "xenroot"));
            Assert.Equal(2, messages.Count);
        }

        [Fact]
        public void HostFiguresAreMeansAndSumsOfWhatTheHostReports()
        {
            HostMetrics metrics = fetcher.getHostData(Host());
            HostGeneralInfo general = metrics.HOSTGENERALDATA;
            HostPerformanceMetrics performance = metrics.HOSTPERFORMANCEDATA;

            Assert.Equal("xenhost1", general.HOSTNAME);
            Assert.Equal("6.2", general.VERSION);
            Assert.Equal(2, general.CPUCOUNT);
            Assert.Equal(50.0, performance.CPUUSAGE);
            Assert.Equal(8192, performance.TOTALMEMORY);
            Assert.Equal(2048, performance.FREEMEMORY);
            // Usage is memory in use over total: (8192 − 2048) / 8192 = 0.75, shown as 75.
            Assert.Equal(75.0, performance.MEMORYUSAGE);
            Assert.Equal(2.0, performance.NTWREAD);
            Assert.Equal(1.0, performance.NTWWRITE);
            Assert.Equal(2, performance.INTERFACES);
            // Templates and the control domain are left out.
            Assert.Equal(3, general.VMCOUNT);
            Assert.Equal(new[] { "appliance", "backup", "web-server" }, metrics.VMDETAILS.Values.Cast<string>().OrderBy(name => name));

            // VMs that share a name are all counted and listed.
            File.WriteAllText(poolFile, File.ReadAllText(poolFile).Replace("\"backup\"", "\"web-server\""));
            metrics = fetcher.getHostData(Host());
            Assert.Equal(3, metrics.HOSTGENERALDATA.VMCOUNT);
            Assert.Equal(new[] { "appliance", "web-server", "web-server" }, metrics.VMDETAILS.Values.Cast<string>().OrderBy(name => name));
        }

        [Fact]
        public void HostThatRefusesTheLoginGivesNoDataAndTheNextFetchLogsInAgain()
        {
            string uuid = Uuid("web-server");
            // Dropping the connection first makes the next fetch log in, so the wrong password is
            // really sent.
            fetcher.closeConnection();
            Assert.Null(fetcher.getHostData(Host(password: "wrong")).HOSTGENERALDATA);
            Assert.Equal("xenhost1", fetcher.getHostData(Host()).HOSTGENERALDATA.HOSTNAME);

            fetcher.closeConnection();
            // A failed login leaves STATUS at VMGeneralInfo's null default.
            Assert.Null(fetcher.getVMData(uuid, Host(password: "wrong")).VMGENERALDATA.STATUS);
            Assert.Equal("Running", fetcher.getVMData(uuid, Host()).VMGENERALDATA.STATUS);
        }

        [Fact]
        public void RunningVmFiguresCountOnlyWritableDisks()
        {
            VMMetrics metrics = fetcher.getVMData(Uuid("web-server"), Host());
            VMPerformanceMetrics performance = metrics.VMPERFORMANCEDATA;

            Assert.Equal("Running", metrics.VMGENERALDATA.STATUS);
            Assert.Equal("Debian GNU/Linux 7", metrics.VMGENERALDATA.OSNAME);
            Assert.True(metrics.ISXENSERVERTOOLSINSTALLED);
            Assert.Equal(40.0, performance.CPUUSAGE);
            Assert.Equal(4096, performance.TOTALMEMORY);
            Assert.Equal(1024, performance.FREEMEMORY);
            // As for the host: (4096 − 1024) / 4096 gives 75.
            Assert.Equal(75.0, performance.MEMORYUSAGE);
            Assert.Equal(2.0, performance.NWREAD);
            Assert.Equal(1.0, performance.NWWRITE);
            // The read-only CD comes after the disk and does not count.
            Assert.Equal(100.0, performance.DISKREAD);
            Assert.Equal(50.0, performance.DISKWRITE);
        }

        [Fact]
        public void VmWithoutToolsOrHaltedKeepsZeroFigures()
        {
            VMMetrics appliance = fetcher.getVMData(Uuid("appliance"), Host());
            Assert.False(appliance.ISXENSERVERTOOLSINSTALLED);
            // With no tools the OS name stays empty, yet CPU use is still reported.
            Assert.Equal("", appliance.VMGENERALDATA.OSNAME);
            Assert.Equal(10.0, appliance.VMPERFORMANCEDATA.CPUUSAGE);

            VMMetrics backup = fetcher.getVMData(Uuid("backup"), Host());
            Assert.Equal("Halted", backup.VMGENERALDATA.STATUS);
            // A halted VM keeps zero for its performance figures.
            Assert.Equal(0.0, backup.VMPERFORMANCEDATA.CPUUSAGE);
        }

        private string Uuid(string vmName)
        {
            // Maps a VM name to its uuid, the key of its VMDETAILS entry. Single throws if the
            // name is missing or shared.
            return fetcher.getHostData(Host()).VMDETAILS.Cast<DictionaryEntry>().Single(vm => (string)vm.Value == vmName).Key.ToString();
        }
    }
}
