/*
 * Checks GeneralUtil's saved host list and its name lookups. Each test starts in a fresh harness
 * folder, so settings.conf is absent at first.
 */
using System;
using System.Collections;
using System.IO;
using Xunit;

namespace XenHealthMonitor.Tests
{
    public class GeneralUtilTests : Harness
    {
        [Fact]
        public void SavedHostsReadBackAndAnEmptyOrMissingFileHasNone()
        {
            // The settings file points into the empty test folder, so the first read finds no file
            // and reports no hosts.
            GeneralUtil.SettingsFile = Path.Combine(folder, "settings.conf");
            Assert.False(GeneralUtil.readHostDetails());

            Hashtable hosts = new Hashtable();
            // The comma inside the password checks that a field containing the separator still
            // reads back whole.
            HostDetails host = Host("xen.example", 443, "pass,word");
            hosts.Add(host.HOSTNAME, host);
            hosts.Add("localhost", Host("localhost"));
            GeneralUtil.writeToFile(hosts);
            Assert.True(GeneralUtil.readHostDetails());
            HostDetails read = (HostDetails)GeneralUtil.getHostList()["xen.example"];
            Assert.Equal(443, read.PORT);
            Assert.Equal("root", read.USERNAME);
            Assert.Equal("pass,word", read.PASSWORD);
            Assert.Equal(2, GeneralUtil.getHostList().Count);

            // An empty table still writes a file, and reading it reports false just as a missing
            // file does.
            GeneralUtil.writeToFile(new Hashtable());
            Assert.False(GeneralUtil.readHostDetails());
        }

        [Fact]
        public void AddressIsTheIPv4OfANameAndAnUnknownNameThrows()
        {
            Assert.Equal("127.0.0.1", GeneralUtil.getAddress("localhost"));
            // Names under .invalid never resolve, so the lookup has to throw.
            Assert.ThrowsAny<Exception>(() => GeneralUtil.getAddress("nosuchhost.invalid"));
            Assert.True(GeneralUtil.isHostReachable("127.0.0.1"));
        }
    }
}
