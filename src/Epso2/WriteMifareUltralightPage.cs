/*
 * Requests a page write with function code 0x39, sending the string argument as the payload at one
 * byte per character. CheckAnswer is true only for an OK reply from the same device and function
 * code.
 */
using System.Text;

namespace Epso2
{
    public class WriteMifareUltralightPage : Frame
    {
        public WriteMifareUltralightPage(string pageSettings)
        {
            FunctionCode = 0x39;
            Data = cConvertFrame.GetBytes(pageSettings);
        }

        public WriteMifareUltralightPage(string pageSettings, byte deviceId) : this(pageSettings)
        {
            ID = deviceId;
        }

        public bool CheckAnswer(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FrameOK) && type == FrameType_t.e_FrameOK)
            {
                return true;
            }
            return false;
        }
    }
}
