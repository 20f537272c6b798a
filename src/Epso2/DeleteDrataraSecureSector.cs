/*
 * Sends the delete-sector string as the payload of a function code 0x2C request. CheckAnswer is
 * true only for an OK reply and false when CheckFrame returns false; otherwise it lets
 * CheckFrame's exceptions through.
 */
using System.Text;

namespace Epso2
{
    public class DeleteDrataraSecureSector : Frame
    {
        public DeleteDrataraSecureSector(string deleteSectorString)
        {
            FunctionCode = 0x2C;
            Data = cConvertFrame.GetBytes(deleteSectorString);
        }

        public DeleteDrataraSecureSector(string deleteSectorString, byte deviceId) : this(deleteSectorString)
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
