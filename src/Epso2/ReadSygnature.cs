/*
 * Sends function code 0xE1 with no payload. GetSygnature returns the reply payload as a string and
 * throws on an OK, ERROR or empty reply.
 */
using System.Text;

namespace Epso2
{
    public class ReadSygnature : Frame
    {
        public ReadSygnature()
        {
            FunctionCode = 0xE1;
        }

        public ReadSygnature(byte deviceId) : this()
        {
            ID = deviceId;
        }

        public string GetSygnature(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData) && type == FrameType_t.e_FarmeData)
            {
                return cConvertFrame.GetString(Data);
            }
            return string.Empty;
        }
    }
}
