using System.Net;
using System.Net.Sockets;

namespace Dratara.Infrastructure.Data.Validation.Validators
{
    public static class IPAddressValidator
    {
        /// <summary>
        /// True for an IPv4 address in dotted form with four parts, e.g. "192.168.1.20".
        /// </summary>
        public static bool IsValid(string address)
        {
            return !string.IsNullOrWhiteSpace(address)
                && address.Split('.').Length == 4
                && IPAddress.TryParse(address, out var parsed)
                && parsed.AddressFamily == AddressFamily.InterNetwork;
        }

        /// <summary>
        /// True for a TCP/UDP port number, 1 to 65535.
        /// </summary>
        public static bool IsValidPort(int port)
        {
            return port >= IPEndPoint.MinPort + 1 && port <= IPEndPoint.MaxPort;
        }
    }
}
