// Replacement for the Network library (Network.Client): a TCP client over System.Net.Sockets.TcpClient.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Network
{
    /// <summary>
    /// TCP client for the telnet link: Connect blocks and throws on failure, the data are read and
    /// written through GetStream.
    /// </summary>
    public class Client
    {
        private TcpClient client;

        public Client()
        {
        }

        /// <summary>
        /// A failed attempt leaves no half-open client behind, so the caller may try again.
        /// </summary>
        public void Connect(string host, int port)
        {
            Close();
            client = new TcpClient();
            try
            {
                client.Connect(host, port);
            }
            catch
            {
                Close();
                throw;
            }
        }

        /// <summary>
        /// Resolves a host name to the text of its first address, IPv4 preferred.
        /// </summary>
        public string GetIP2(string host)
        {
            IPAddress[] addresses = Dns.GetHostAddresses(host);
            foreach (IPAddress address in addresses)
            {
                if (address.AddressFamily == AddressFamily.InterNetwork) return address.ToString();
            }
            return addresses[0].ToString();
        }

        public bool DataAvailable()
        {
            return client.GetStream().DataAvailable;
        }

        public Stream GetStream()
        {
            return client.GetStream();
        }

        /// <summary>
        /// Safe to call more than once and before any Connect.
        /// </summary>
        public void Close()
        {
            if (client != null) client.Close();
            client = null;
        }
    }
}
