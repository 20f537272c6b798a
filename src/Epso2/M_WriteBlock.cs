/*
 * Requests a block write with function code 0x23, or 0x24 through the KeyB subclass, sending the
 * string argument as the payload. CheckAnswer accepts only an OK reply.
 */
using System.Text;

namespace Epso2
{
    public class WriteMifareClassicBlockWithKeyA : Frame
    {
        public WriteMifareClassicBlockWithKeyA(string blockString)
        {
            FunctionCode = 0x23;
            Data = cConvertFrame.GetBytes(blockString);
        }

        public WriteMifareClassicBlockWithKeyA(string blockString, byte deviceId) : this(blockString)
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

    public class WriteMifareClassicBlockWithKeyB : WriteMifareClassicBlockWithKeyA
    {
        /// <summary>
        /// The base sets 0x23 and the payload, then this constructor replaces the code; the
        /// two-argument form chains here before setting ID.
        /// </summary>
        public WriteMifareClassicBlockWithKeyB(string blockString) : base(blockString)
        {
            FunctionCode = 0x24;
        }

        public WriteMifareClassicBlockWithKeyB(string blockString, byte deviceId) : this(blockString)
        {
            ID = deviceId;
        }
    }
}
