/*
 * Requests a page read with function code 0x38, sending the string argument as the payload.
 * GetPage returns the reply payload as a string, empty when CheckFrame returns false, and throws
 * on an OK, ERROR or empty reply.
 */
using System.Text;

namespace Epso2
{
    public class ReadMifareUltralightPage : Frame
    {
        public ReadMifareUltralightPage(string pageSettings)
        {
            FunctionCode = 0x38;
            Data = cConvertFrame.GetBytes(pageSettings);
        }

        public ReadMifareUltralightPage(string pageSettings, byte deviceId) : this(pageSettings)
        {
            ID = deviceId;
        }

        public string GetPage(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData) && type == FrameType_t.e_FarmeData)
            {
                return cConvertFrame.GetString(Data);
            }
            return string.Empty;
        }
    }
}
