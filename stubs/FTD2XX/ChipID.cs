// Stand-in for the FTDI chip-ID library (FTChipID), which reads the ID of an attached FTDI chip
// through the vendor's native driver. With no device attached there is no chip to read: every
// call fails as the real library does for a missing device.
using System;

namespace FTChipID
{
    public static class ChipID
    {
        public static void GetDeviceSerialNumber(int DeviceIndex, ref string buffer, int SerialBufferSize)
        {
            throw new InvalidOperationException("No FTDI device at index " + DeviceIndex);
        }

        public static void GetDeviceChipID(int DeviceIndex, ref int ChipIDBuffer)
        {
            throw new InvalidOperationException("No FTDI device at index " + DeviceIndex);
        }
    }
}
