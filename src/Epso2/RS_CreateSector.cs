/*
 * Three requests follow the same payload pattern. ReadDrataraSecureSectorBlock (0x25) returns the
 * reply payload as a string, while CreateDrataraSecureSectorWithKeyA (0x2A) and its KeyB subclass
 * (0x2B) send a string and accept only an OK reply.
 */
using System.Text;

namespace Epso2
{
    public class ReadDrataraSecureSectorBlock : Frame
    {
        public ReadDrataraSecureSectorBlock(string blockNumber)
        {
            FunctionCode = 0x25;
            Data = cConvertFrame.GetBytes(blockNumber);
        }

        public ReadDrataraSecureSectorBlock(string blockNumber, byte deviceId) : this(blockNumber)
        {
            ID = deviceId;
        }

        /// <summary>
        /// A reply whose payload is exactly "OK" is classified as an acknowledgement rather than
        /// data, and throws Epso2ReceiveWrongFrameExeption.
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

    public class CreateDrataraSecureSectorWithKeyA : Frame
    {
        public CreateDrataraSecureSectorWithKeyA(string sectorString)
        {
            FunctionCode = 0x2A;
            Data = cConvertFrame.GetBytes(sectorString);
        }

        public CreateDrataraSecureSectorWithKeyA(string sectorString, byte deviceId) : this(sectorString)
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

    public class CreateDrataraSecureSectorWithKeyB : CreateDrataraSecureSectorWithKeyA
    {
        /// <summary>
        /// Replaces the 0x2A set by the base constructor; the payload and CheckAnswer are inherited
        /// unchanged.
        /// </summary>
        public CreateDrataraSecureSectorWithKeyB(string sectorString) : base(sectorString)
        {
            FunctionCode = 0x2B;
        }

        public CreateDrataraSecureSectorWithKeyB(string sectorString, byte deviceId) : this(sectorString)
        {
            ID = deviceId;
        }
    }
}
