using System;
using EvdeZa;

namespace EvdeZaExample
{
    /// <summary>
    /// Lists the RUD-3 readers, opens the first by its serial number, writes a card code, reads it
    /// back and closes the reader.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            Console.WriteLine("Library: " + UsbReader.GetLibraryVersion());
            var devices = UsbReader.getDevices();
            foreach (var device in devices)
            {
                Console.WriteLine("Reader: serial {0}, {1}, port {2}", device[0], device[1], device[2]);
            }
            if (devices.Count == 0)
            {
                Console.WriteLine("No reader found.");
                return;
            }

            var reader = new UsbReader();
            Console.WriteLine("Connect: " + reader.Connect(devices[0][0]));
            Console.WriteLine("Write 0012345678: " + reader.Write("0012345678"));
            Console.WriteLine("Read: " + reader.Read());
            Console.WriteLine("Disconnect: " + reader.Disconnect());
        }
    }
}
