/*
 * Requests a block write with function code 0x2D, sending the string argument as the payload at
 * one byte per character. CheckAnswer is true only for an OK reply from the same device and
 * function code.
 */
using System.Text;

namespace Epso2
{
    public class WriteDrataraSecureSectorBlock : Frame
    {
        public WriteDrataraSecureSectorBlock(string blockString)
        {
            FunctionCode = 0x2D;
            Data = cConvertFrame.GetBytes(blockString);
        }

        public WriteDrataraSecureSectorBlock(string blockString, byte deviceId) : this(blockString)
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
