// Stand-in for the FTDI USB-serial driver's .NET wrapper (FTD2XX_NET), which needs the vendor's
// native driver and an attached converter. This machine has neither: the stand-in reports no FTDI
// device connected, so callers list only the system's ordinary serial ports.
namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS
        {
            FT_OK,
            FT_INVALID_HANDLE,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED
        }

        public class FT_DEVICE_INFO_NODE
        {
            public string SerialNumber = string.Empty;
            public string Description = string.Empty;
        }

        public FT_STATUS GetNumberOfDevices(ref uint devicecount)
        {
            devicecount = 0;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetDeviceID(ref uint DeviceID)
        {
            return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }

        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenBySerialNumber(string serialnumber)
        {
            return FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        public FT_STATUS OpenByIndex(uint index)
        {
            return FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        public FT_STATUS GetCOMPort(out string ComPortName)
        {
            ComPortName = string.Empty;
            return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }

        public FT_STATUS Close()
        {
            return FT_STATUS.FT_OK;
        }
    }
}
