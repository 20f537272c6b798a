/*
 * Builds a function code 0x52 request with no payload, so GetFrame emits only the header, STX, ETX
 * and checksum. CheckAnswer accepts only an OK reply.
 */
namespace Epso2
{
    public class CardFormat : Frame
    {
        public CardFormat()
        {
            FunctionCode = 0x52;
        }

        public CardFormat(byte deviceID) : this()
        {
            ID = deviceID;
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
