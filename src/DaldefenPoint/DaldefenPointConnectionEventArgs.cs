/*
 * Event data that identifies the remote endpoint for connection and disconnection events.
 */
using System;
using System.Net;

namespace Dratara.Infrastructure.Communication.DaldefenPoint
{
    public class DaldefenPointConnectionEventArgs : EventArgs
    {
        public IPEndPoint EndPoint { get; set; }
    }
}
