/*
 * Requests the card security level with function code 0x54 and no payload. An empty reply gives an
 * empty string, and one leading non-digit is stripped from the result.
 */
using System;
using System.Text;

namespace Epso2
{
    public class ReadCardSecurityLevel : Frame
    {
        public ReadCardSecurityLevel()
        {
            FunctionCode = 0x54;
        }

        public ReadCardSecurityLevel(byte deviceId) : this()
        {
            ID = deviceId;
        }

        public string GetSecurityLevel(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData, FrameType_t.e_FrameNon) && type == FrameType_t.e_FarmeData)
            {
                string result = cConvertFrame.GetString(Data);
                // A leading non-digit is dropped once: "L3" becomes "3", while "3" stays "3".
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
