/*
 * Holds a device ID and function code and renders them as the six-byte header of a frame: SOH, a
 * direction letter ('S' for host, 's' for terminal), the ID as two decimal digits and the function
 * code as two uppercase hex digits. The terminal setter does the reverse for a received frame.
 */
using System;
using System.Collections.Generic;

namespace Epso2
{
    public class cHeader
    {
        public byte Id { get; set; }
        public byte FuncCode { get; set; }
        private const byte SOH = 0x01;//start of heading

        enum PacketType
        {
            packetHost,
            packetTerminal
        }

        public cHeader(byte newId, byte newFuncCode)
        {
            Id = newId;
            FuncCode = newFuncCode;
        }

        public cHeader()
        {
            Id = 0;
            FuncCode = 0;
        }

        public byte[] terminal
        {
            get
            {
                return genHeader(PacketType.packetTerminal);
            }

            // Resets both fields to 0, then parses only when there are at least six bytes starting
            // with SOH and 's'. Non-digit ID characters make the decimal parse throw, while a bad
            // hex function code becomes 0.
            set
            {
                Id = 0;
                FuncCode = 0;
                if (value.Length >= 6)
                {
                    if ((value[0] == 0x01) && (value[1] == 0x73))
                    {
                        byte[] idArray = { value[2], value[3] };
                        byte[] funcArray = { value[4], value[5] };
                        Id = TerminalID.GetByteFromAscii(idArray);
                        FuncCode = cConvertFrame.AsciiHexToByte(funcArray);
                    }
                }
            }
        }

        public byte[] host
        {
            get
            {
                return genHeader(PacketType.packetHost);
            }
        }
        /// <summary>
        /// ID 5 and function code 0x51 give SOH, 'S', '0', '5', '5', '1' for the host, and 's' in
        /// place of 'S' for the terminal.
        /// </summary>
        private byte[] genHeader(PacketType PT)
        {
            byte[] header = new byte[6];

            header[0] = SOH;
            switch(PT)
            {
                case PacketType.packetHost:
                    header[1] = (byte)'S';
                    break;
                case PacketType.packetTerminal:
                    header[1] = (byte)'s';
                    break;
                default:
                    header[1] = (byte)'\0';
                    break;

            }
            TerminalID.GetAsciiByte(Id).CopyTo(header, 0x02);
            cConvertFrame.ByteToAsciiHex(FuncCode).CopyTo(header, 0x04);

            return header;
        }

    }
}
