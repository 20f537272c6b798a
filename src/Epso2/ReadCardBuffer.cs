/*
 * Requests the card buffer with function code 0xA1 and no payload. It returns the reply payload
 * either as it is or with one leading non-digit removed.
 */
using System;
using System.Text;

namespace Epso2
{
    public class ReadCardBuffer : Frame
    {
        public ReadCardBuffer()
        {
            FunctionCode = 0xA1;
        }

        public ReadCardBuffer(byte deviceId) : this()
        {
            ID = deviceId;
        }

        public string GetCardBuffer(byte[] recvFrame)
        {
            // e_FrameNon is also expected, so an empty reply payload returns an empty string
            // instead of throwing.
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData, FrameType_t.e_FrameNon) && type == FrameType_t.e_FarmeData)
            {
                return cConvertFrame.GetString(Data);
            }
            return string.Empty;
        }

        public string GetCardNumber(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData, FrameType_t.e_FrameNon) && type == FrameType_t.e_FarmeData)
            {
                string result = cConvertFrame.GetString(Data);
                // Only the first character is dropped: "A01234" becomes "01234".
                if ((result.Length > 0) && (!Char.IsNumber(result, 0)))
                {
                    result = result.Substring(1);
                }
                return result;
            }
            return string.Empty;
        }
    }
}
