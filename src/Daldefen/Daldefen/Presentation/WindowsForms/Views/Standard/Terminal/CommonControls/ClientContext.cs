using System.Net.Sockets;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Terminal.CommonControls
{
    /// <summary>
    /// State of one accepted TCP connection while its data is read: the client, its stream and
    /// the read buffer.
    /// </summary>
    public class ClientContext
    {
        public TcpClient Client { get; set; }

        public NetworkStream Stream { get; set; }

        public byte[] Buffer { get; set; } = new byte[4096];
    }
}
