/*
 * Holds a service endpoint and its call timeouts. Everything is read-only except SendTimeout and
 * OpenTimeout. The constructor takes a single timeout and applies it to receive, send and open
 * alike; afterward only send and open can be changed.
 */
using System;

namespace Dratara.Daldefen.Infrastructure.CommunicationServer.Core
{
    /// <summary>
    /// Where a communication service listens and how long a call to it may take.
    /// </summary>
    public class CommunicationServiceInfo
    {
        public CommunicationServiceInfo(string serviceAddress, int servicePort, byte securityMode, TimeSpan receiveTimeout)
        {
            ServiceAddress = serviceAddress;
            ServicePort = servicePort;
            SecurityMode = securityMode;
            ReceiveTimeout = receiveTimeout;
            // Send and open start equal to the receive timeout.
            SendTimeout = receiveTimeout;
            OpenTimeout = receiveTimeout;
        }

        public string ServiceAddress { get; }

        public int ServicePort { get; }

        public byte SecurityMode { get; }

        public TimeSpan ReceiveTimeout { get; }

        public TimeSpan SendTimeout { get; set; }

        public TimeSpan OpenTimeout { get; set; }
    }
}
