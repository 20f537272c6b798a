/*
 * Sends the card code string as the payload of a function code 0x51 request, one byte per
 * character. CheckAnswer is true only for an OK reply with a matching device ID and function code.
 */
using System.Text;

namespace Epso2
{
    public class CardCodeWrite : Frame
    {
        public CardCodeWrite(string cardCode)
        {
            FunctionCode = 0x51;
            Data = cConvertFrame.GetBytes(cardCode);
        }

        public CardCodeWrite(string cardCode, byte deviceID) : this(cardCode)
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
