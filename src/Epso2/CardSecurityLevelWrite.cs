/*
 * Sends the security level string as the payload of a function code 0x53 request. The two-argument
 * constructor passes its first parameter through as that same payload, and CheckAnswer accepts
 * only an OK reply.
 */
using System.Text;

namespace Epso2
{
    public class CardSecurityLevelWrite : Frame
    {
        public CardSecurityLevelWrite(string securityLevel)
        {
            FunctionCode = 0x53;
            Data = cConvertFrame.GetBytes(securityLevel);
        }

        public CardSecurityLevelWrite(string cardCode, byte deviceID) : this(cardCode)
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
