/*
 * Six request types form write/read pairs with function codes 0x40/0x41, 0x42/0x43 and 0x44/0x45.
 * Each write sends its string argument as the payload, and its CheckAnswer returns true only on an
 * OK reply; each read sends no payload and returns the reply payload as a string. The reads pass
 * only e_FarmeData to CheckFrame, so an OK or empty reply throws Epso2ReceiveWrongFrameExeption
 * and an ERROR reply throws Epso2ReceiveAnswerErrorExeption.
 */
using System.Text;

namespace Epso2
{
    public class WriteConfigurationRegister : Frame
    {
        public WriteConfigurationRegister(string ConfigRegister)
        {
            FunctionCode = 0x40;
            Data = cConvertFrame.GetBytes(ConfigRegister);
        }

        public WriteConfigurationRegister(string ConfigRegister, byte deviceId) : this(ConfigRegister)
        {
            ID = deviceId;
        }

        /// <summary>
        /// False comes only from CheckFrame returning false, for a null, header-only or
        /// bad-checksum reply; a mismatched ID or function code throws instead.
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

    public class ReadConfigurationRegister : Frame
    {
        public ReadConfigurationRegister()
        {
            FunctionCode = 0x41;
        }

        public ReadConfigurationRegister (byte deviceId) : this()
        {
            ID = deviceId;
        }

        /// <summary>
        /// Returns the payload characters unchanged; an empty string means CheckFrame returned
        /// false.
        /// </summary>
        public string GetConfigurationRegister(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData) && type == FrameType_t.e_FarmeData)
            {
                return cConvertFrame.GetString(Data);
            }
            return string.Empty;
        }
    }

    public class WriteCardNumberReadingSettings : Frame
    {
        public WriteCardNumberReadingSettings(string CardNumberSettings)
        {
            FunctionCode = 0x42;
            Data = cConvertFrame.GetBytes(CardNumberSettings);
        }

        public WriteCardNumberReadingSettings(string CardNumberSettings, byte deviceId) : this(CardNumberSettings)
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

    public class ReadCardNumberReadingSettings : Frame
    {
        public ReadCardNumberReadingSettings()
        {
            FunctionCode = 0x43;
        }

        public ReadCardNumberReadingSettings(byte deviceID) : this()
        {
            ID = deviceID;
        }

        public string GetCardNumberReadingSettings(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData) && type == FrameType_t.e_FarmeData)
            {
                return cConvertFrame.GetString(Data);
            }
            return string.Empty;
        }
    }

    public class WriteReaderSettings : Frame
    {
        public WriteReaderSettings(string ReaderSettings)
        {
            FunctionCode = 0x44;
            Data = cConvertFrame.GetBytes(ReaderSettings);
        }

        public WriteReaderSettings(string ReaderSettings, byte deviceID) : this(ReaderSettings)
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

        /// <summary>
        /// Replaces the frame's ID with newDeviceId before checking, so a reply is accepted only if
        /// it carries newDeviceId, and the ID stays changed for any later GetFrame. A reply with
        /// the old ID throws Epso2ReceiveWrongDeviceIdExeption.
        /// </summary>
        public bool CheckAnswer(byte[] recvFrame, byte newDeviceId)
        {
            ID = newDeviceId;
            return CheckAnswer(recvFrame);
        }
    }

    public class ReadReaderSettings : Frame
    {
        public ReadReaderSettings()
        {
            FunctionCode = 0x45;
        }

        public ReadReaderSettings(byte deviceID) : this()
        {
            ID = deviceID;
        }

        public string GetReaderSettings(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData) && type == FrameType_t.e_FarmeData)
            {
                return cConvertFrame.GetString(Data);
            }
            return string.Empty;
        }
    }
}
