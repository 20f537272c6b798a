using System.Collections.Generic;
using EvdeZa;

namespace Dratara.Daldefen.Infrastructure.Readers
{
    /// <summary>
    /// Reads the card laid on the first attached RUD-3 desktop reader (EvdeZa's UsbReader; its
    /// errors, such as no reader or no card, come as EvdeZa exceptions).
    /// </summary>
    public static class Rud3CardReader
    {
        public static string ReadCardNumber()
        {
            List<string[]> devices = UsbReader.getDevices();
            if (devices.Count == 0)
                throw new EvdeZaDeviceNotFoundException("Rud-3 devices not found");

            UsbReader reader = new UsbReader();
            reader.Connect(devices[0][0]);
            try
            {
                return reader.Read();
            }
            finally
            {
                reader.Disconnect();
            }
        }
    }
}
