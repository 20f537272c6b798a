/*
 * Seven request types, each sending its string argument as the payload and accepting only an OK
 * reply, use function codes 0xF0 to 0xF6 in class order. The KeyB classes derive from their KeyA
 * counterparts and differ only in function code, while IncrementValueBlock, DecrementValueBlock
 * and RestoreValueBlock derive from Frame directly. CheckAnswer is the same in all of them: true
 * for OK, false when CheckFrame returns false, and CheckFrame's exceptions escape for an ERROR,
 * data or mismatched reply.
 */
using System.Text;

namespace Epso2
{
    public class IncrementValueBlockWithKeyA : Frame
    {
        public IncrementValueBlockWithKeyA(string valueBlockString)
        {
            FunctionCode = 0xF0;
            // The payload is the string's characters at one byte each; no hex conversion is
            // applied here.
            Data = cConvertFrame.GetBytes(valueBlockString);
        }

        public IncrementValueBlockWithKeyA(string valueBlockString, byte deviceId) : this(valueBlockString)
        {
            ID = deviceId;
        }

        /// <summary>
        /// An empty reply payload is e_FrameNon, not OK, so it throws
        /// Epso2ReceiveWrongFrameExeption rather than returning false.
        /// </summary>
        public bool CheckAnswer(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FrameOK) && type == FrameType_t.e_FrameOK)
            {
                return true;
            }
            return false;
        }
    }

    public class IncrementValueBlockWithKeyB : IncrementValueBlockWithKeyA
    {
        /// <summary>
        /// The base constructor sets 0xF0 and the payload, and this line then overwrites the code
        /// with 0xF1.
        /// </summary>
        public IncrementValueBlockWithKeyB(string valueBlockString) : base(valueBlockString)
        {
            FunctionCode = 0xF1;
        }

        /// <summary>
        /// Chains through the one-argument constructor, so the function code is already 0xF1 when
        /// ID is set; setting ID does not touch the code.
        /// </summary>
        public IncrementValueBlockWithKeyB(string valueBlockString, byte deviceId) : this(valueBlockString)
        {
            ID = deviceId;
        }
    }

    public class DecrementValueBlockWithKeyA : Frame
    {
        public DecrementValueBlockWithKeyA(string valueBlockString)
        {
            FunctionCode = 0xF2;
            Data = cConvertFrame.GetBytes(valueBlockString);
        }

        public DecrementValueBlockWithKeyA(string valueBlockString, byte deviceId) : this(valueBlockString)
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

    public class DecrementValueBlockWithKeyB : DecrementValueBlockWithKeyA
    {
        public DecrementValueBlockWithKeyB(string valueBlockString) : base(valueBlockString)
        {
            // Overrides the 0xF2 set by the base constructor.
            FunctionCode = 0xF3;
        }

        public DecrementValueBlockWithKeyB(string valueBlockString, byte deviceId) : this(valueBlockString)
        {
            ID = deviceId;
        }
    }

    public class IncrementValueBlock : Frame
    {
        public IncrementValueBlock(string valueBlockString)
        {
            FunctionCode = 0xF4;
            Data = cConvertFrame.GetBytes(valueBlockString);
        }

        public IncrementValueBlock(string valueBlockString, byte deviceId) : this(valueBlockString)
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

    public class DecrementValueBlock : Frame
    {
        public DecrementValueBlock(string valueBlockString)
        {
            FunctionCode = 0xF5;
            Data = cConvertFrame.GetBytes(valueBlockString);
        }

        public DecrementValueBlock(string valueBlockString, byte deviceId) : this(valueBlockString)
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

    public class RestoreValueBlock : Frame
    {
        public RestoreValueBlock(string valueBlockString)
        {
            FunctionCode = 0xF6;
            Data = cConvertFrame.GetBytes(valueBlockString);
        }

        public RestoreValueBlock(string valueBlockString, byte deviceId) : this(valueBlockString)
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
