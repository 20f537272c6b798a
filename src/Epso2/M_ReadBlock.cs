/*
 * Requests a block read with function code 0x21, or 0x22 through the KeyB subclass. It sends the
 * string argument as the payload and returns the reply payload as a string.
 */
using System.Text;

namespace Epso2
{
    public class ReadMifareClassicBlockWithKeyA : Frame
    {
        public ReadMifareClassicBlockWithKeyA(string blockSettings)
        {
            FunctionCode = 0x21;
            Data = cConvertFrame.GetBytes(blockSettings);
        }

        public ReadMifareClassicBlockWithKeyA(string blockSettings, byte deviceId) : this(blockSettings)
        {
            ID = deviceId;
        }

        /// <summary>
        /// Returns empty when CheckFrame returns false; an OK, ERROR or empty reply throws instead.
        /// </summary>
        public string GetBlock(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData) && type == FrameType_t.e_FarmeData)
            {
                return cConvertFrame.GetString(Data);
            }
            return string.Empty;
        }
    }

    public class ReadMifareClassicBlokcWithKeyB : ReadMifareClassicBlockWithKeyA
    {
        public ReadMifareClassicBlokcWithKeyB(string blockSettings) : base(blockSettings)
        {
            // Overrides the 0x21 set by the base constructor.
            FunctionCode = 0x22;
        }

        public ReadMifareClassicBlokcWithKeyB(string blockSettings, byte deviceId) : this(blockSettings)
        {
            ID = deviceId;
        }
    }
}
