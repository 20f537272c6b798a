/*
 * Pairs an accepted TcpClient with its receive buffer. Server passes it as the async state of each
 * read, so ReadCallback knows which connection and buffer the bytes belong to.
 */
using System;
using System.Net.Sockets;

namespace Dratara.Infrastructure.Communication.DaldefenPoint
{
    internal class Client
    {
        public Client(TcpClient tcpClient, byte[] buffer)
        {
            if (tcpClient == null)
                throw new ArgumentNullException("tcpClient");
            if (buffer == null)
                throw new ArgumentNullException("buffer");
            
            TcpClient = tcpClient;
            Buffer = buffer;
        }

        public TcpClient TcpClient { get; }

        public byte[] Buffer { get; }

        public NetworkStream NetworkStream => TcpClient.GetStream();
    }
}
