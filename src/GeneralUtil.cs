using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace XenHealthMonitor
{
    /// <summary>
    /// The saved host list and the name and reachability checks of the Settings dialog. The settings
    /// file holds one host a line: host name, port, user name and password, separated by commas.
    /// </summary>
    static class GeneralUtil
    {
        public static String SettingsFile = null;

        /// <summary>
        /// Host name to HostDetails.
        /// </summary>
        public static Hashtable hostList = new Hashtable();

        /// <summary>
        /// Reads the settings file into hostList. False when there is no file or it holds no host.
        /// </summary>
        public static bool readHostDetails()
        {
            hostList = new Hashtable();
            if (!File.Exists(SettingsFile))
                return false;
            foreach (String line in File.ReadAllLines(SettingsFile))
            {
                // The password is the last field, so it may itself hold commas.
                String[] fields = line.Split(new char[] { ',' }, 4);
                if (fields.Length < 4)
                    continue;
                HostDetails hostDetails = new HostDetails();
                hostDetails.HOSTNAME = fields[0];
                hostDetails.PORT = Convert.ToInt32(fields[1]);
                hostDetails.USERNAME = fields[2];
                hostDetails.PASSWORD = fields[3];
                hostList[hostDetails.HOSTNAME] = hostDetails;
            }
            return hostList.Count > 0;
        }

        public static void writeToFile(Hashtable hosts)
        {
            List<String> lines = new List<String>();
            foreach (HostDetails hostDetails in hosts.Values)
            {
                lines.Add(hostDetails.HOSTNAME + "," + hostDetails.PORT + "," + hostDetails.USERNAME + "," + hostDetails.PASSWORD);
            }
            File.WriteAllLines(SettingsFile, lines);
        }

        public static Hashtable getHostList()
        {
            return hostList;
        }

        /// <summary>
        /// The IPv4 address of a host name or address. Throws when the name does not resolve to one.
        /// </summary>
        public static String getAddress(String host)
        {
            foreach (IPAddress address in Dns.GetHostAddresses(host))
            {
                if (address.AddressFamily == AddressFamily.InterNetwork)
                    return address.ToString();
            }
            throw new ArgumentException("No IPv4 address for " + host);
        }

        /// <summary>
        /// True when the address answers a ping.
        /// </summary>
        public static bool isHostReachable(String address)
        {
            try
            {
                return new Ping().Send(address, 3000).Status == IPStatus.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
