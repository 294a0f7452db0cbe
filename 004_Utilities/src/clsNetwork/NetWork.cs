using System;
using System.Net;

namespace Utilities.clsNetwork
{
    /// <summary>
    /// Network facts about this computer within the program's network.
    /// </summary>
    public class NetWork
    {
        /// <summary>
        /// True when the database server address (clsPublicUtilityVariable.serverIP) is this
        /// computer: a loopback address, local names, the machine name or one of its addresses.
        /// </summary>
        public bool isServer()
        {
            string server = (clsPublicUtilityVariable.serverIP ?? "").Trim();
            if (server == "" || server == "." || server.Equals("localhost", StringComparison.OrdinalIgnoreCase)
                || server.Equals("(local)", StringComparison.OrdinalIgnoreCase)
                || server.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase))
                return true;

            IPAddress address;
            if (!IPAddress.TryParse(server, out address))
                return false;
            if (IPAddress.IsLoopback(address))
                return true;
            try
            {
                foreach (IPAddress local in Dns.GetHostAddresses(Dns.GetHostName()))
                    if (local.Equals(address))
                        return true;
            }
            catch (System.Net.Sockets.SocketException)
            {
            }
            return false;
        }
    }
}
