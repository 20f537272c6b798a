/*
 * PowerSupplyState (0x60) sends its flagId string as the payload, while PowerSypplyVout (0x61)
 * sends none. Both return the reply payload as a string.
 */
using System.Text;

namespace Epso2
{
    public class PowerSupplyState : Frame
    {

        public PowerSupplyState(string flagId)
        {
            FunctionCode = 0x60;
            Data = cConvertFrame.GetBytes(flagId);
        }

        public PowerSupplyState(string flagId, byte deviceID) : this(flagId)
        {
            ID = deviceID;
        }

        /// <summary>
        /// Returns empty only when CheckFrame returns false; OK, ERROR or empty replies throw from
        /// CheckFrame.
        /// </summary>
        public string GetPowerSupplyState(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData) && type == FrameType_t.e_FarmeData)
            {
                return cConvertFrame.GetString(Data);
            }
            return string.Empty;
        }
    }

    public class PowerSypplyVout : Frame
    {
        public PowerSypplyVout()
        {
            FunctionCode = 0x61;
        }

        public PowerSypplyVout(byte deviceID) : this()
        {
            ID = deviceID;
        }

        public string GetPowerSupplyVout(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData) && type == FrameType_t.e_FarmeData)
            {
                return cConvertFrame.GetString(Data);
            }
            return string.Empty;
        }
    }
}
