/*
 * Event data for one received payload or datagram; it adds the bytes and the code page to decode
 * them with.
 */
using System.Text;

namespace Dratara.Infrastructure.Communication.DaldefenPoint
{
    public class DaldefenPointDataReceivedEventArgs : DaldefenPointConnectionEventArgs
    {
        public byte[] Data { get; set; }
        public Encoding Encoding { get; set; }
    }
}
