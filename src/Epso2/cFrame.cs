/*
 * Implements building and checking of frames. cConvertFrame and TerminalID convert between bytes
 * and their ASCII hex or decimal digit forms, and Frame holds a cHeader for the device ID and
 * function code plus a cData for the payload. GetFrame writes the host header, STX, the payload,
 * ETX and an XOR checksum. CheckFrame validates a reply against the same ID and function code,
 * replaces Data with the reply payload and lets type classify it as OK, ERROR, data or empty. The
 * request subclasses read their result from Data after that call, so GetFrame must come before
 * CheckFrame for the request payload to be sent.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Epso2
{
    /// <summary>
    /// Converts between raw bytes and their two-character ASCII forms (uppercase hex or two decimal
    /// digits), and between strings and byte arrays at one character per byte.
    /// </summary>
    static class cConvertFrame
    {
        /// <summary>
        /// 0x0A gives "0A", that is bytes 0x30 and 0x41; every value yields exactly two characters.
        /// </summary>
        public static byte[] ByteToAsciiHex(byte Value)
        {
            byte[] result = new byte[2];
            string ResultString = Value.ToString("X2");
            char[] CharValue = ResultString.ToCharArray(0, 2);
            result[0] = Convert.ToByte(CharValue[0]);
            result[1] = Convert.ToByte(CharValue[1]);
            return result;
        }

        /// <summary>
        /// Only 0 to 99 fit in two decimal digits: 7 gives "07", and 100 or above returns null.
        /// </summary>
        public static byte[] ByteToAscii(byte Value)
        {
            if (Value <= 99)
            {
                string ResultString = Value.ToString("D2");
                char[] CharValue = ResultString.ToCharArray(0, 2);
                return new byte[] { Convert.ToByte(CharValue[0]), Convert.ToByte(CharValue[1]) };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The output is twice as long as the input: {0x1F, 0xA0} gives "1FA0".
        /// </summary>
        public static byte[] ByteArrayToAsciiHex(byte[] ValueArray)
        {
            byte[] result = new byte[ValueArray.Length * 2];
            for (uint i = 0; i < ValueArray.Length; i++)
            {
                byte[] TempByte = ByteToAsciiHex(ValueArray[i]);
                TempByte.CopyTo(result, i * 2);
            }
            return result;
        }

        /// <summary>
        /// Parses the first two bytes as a hex pair. Any failure, including non-hex characters or
        /// an array shorter than two, yields 0, the same as a genuine "00".
        /// </summary>
        public static byte AsciiHexToByte(byte[] AsciiHexArray)
        {
            try
            {
                return Convert.ToByte(new string(new char[] { Convert.ToChar(AsciiHexArray[0]), Convert.ToChar(AsciiHexArray[1]) }), 16);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Decimal counterpart of AsciiHexToByte: "42" gives 42, and non-digits or a short array
        /// give 0.
        /// </summary>
        public static byte AsciiToByte(byte[] AsciiArray)
        {
            try
            {
                return Convert.ToByte(new string(new char[] { Convert.ToChar(AsciiArray[0]), Convert.ToChar(AsciiArray[1]) }), 10);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Decodes pairs in order; an odd final byte is ignored, so five characters yield two
        /// bytes.
        /// </summary>
        public static byte[] AsciiHexToByteArray(byte[] AsciiHexArray)
        {
            byte[] result = new byte[AsciiHexArray.Length / 2];
            for (int i = 0; i < (AsciiHexArray.Length / 2); i++)
            {
                byte[] TempAsciiHexByte = { AsciiHexArray[i * 2], AsciiHexArray[i * 2 + 1] };
                result[i] = AsciiHexToByte(TempAsciiHexByte);
            }
            return result;
        }

        /// <summary>
        /// Maps each character to one byte; characters above 0xFF become 0, and a null string
        /// returns null.
        /// </summary>
        public static byte[] GetBytes(string ByteString)
        {
            if (ByteString != null)
            {
                char[] ResultChar = ByteString.ToCharArray();
                byte[] result = new byte[ResultChar.Length];
                for (int i = 0; i < ResultChar.Length; i++)
                {
                    if (ResultChar[i] <= 0xFF)
                    {
                        result[i] = Convert.ToByte(ResultChar[i]);
                    }
                    else
                    {
                        result[i] = 0;
                    }
                }
                return result;
            }
            return null;
        }

        /// <summary>
        /// Inverse of GetBytes: each byte becomes the character with the same code, so strings of
        /// characters up to 0xFF round-trip. Null gives an empty string.
        /// </summary>
        public static string GetString(byte[] ByteArray)
        {
            if (ByteArray != null)
            {
                string result = string.Empty;
                for (int i = 0; i < ByteArray.Length; i++)
                {
                    result += Convert.ToChar(ByteArray[i]).ToString();
                }
                return result;
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Converts device IDs between a byte, decimal text and the two ASCII digits used in headers.
    /// </summary>
    public class TerminalID
    {
        private const int numberFormat = 0x0A;
        /// <summary>
        /// Parses decimal text; null or empty gives 0, while non-digits or values above 255 make
        /// Convert.ToByte throw.
        /// </summary>
        public static byte GetByte(string idString)
        {
            if ((idString != null) && (idString != string.Empty))
            {
                return Convert.ToByte(idString, numberFormat);
            }
            return 0;
        }

        public static string GetString(byte id)
        {
            return id.ToString("D2");
        }

        /// <summary>
        /// Takes the first two characters of GetString, so IDs 0 to 99 become two digits, with 7
        /// giving '0','7'.
        /// </summary>
        public static byte[] GetAsciiByte(byte id)
        {
            string resultString = GetString(id);
            char[] resultChar = resultString.ToCharArray(0, 2);
            return new byte[] { Convert.ToByte(resultChar[0]), Convert.ToByte(resultChar[1]) };
        }

        /// <summary>
        /// Reads the first two bytes as decimal digits; null gives 0.
        /// </summary>
        public static byte GetByteFromAscii(byte[] asciiArrayId)
        {
            if (asciiArrayId != null)
            {
                return GetByte(new string(new char[] { Convert.ToChar(asciiArrayId[0]), Convert.ToChar(asciiArrayId[1]) }));
            }
            return 0;
        }
    }

    /// <summary>
    /// Base for the request types: subclasses set FunctionCode, and optionally ID and Data, in
    /// their constructors. The caller sends GetFrame, then passes the reply to CheckFrame and reads
    /// the result from Data or type.
    /// </summary>
    public class Frame
    {
        /// <summary>
        /// Supplies the ID and function code both for building the host header and for checking a
        /// reply's terminal header.
        /// </summary>
        private cHeader header = new cHeader();

        private const byte STX = 0x02;//start of text
        private const byte ETX = 0x03;//end of text
        /// <summary>
        /// Payloads equal to these exactly mark an acknowledgement or an error reply; see type.
        /// </summary>
        private const string DataFrameOK = "OK";
        private const string DataFrameError = "ERROR";

        public cData data = new cData();
        public Frame()
        {
            header = new cHeader();
            data = new cData();
        }

        public byte ID
        {
            get
            {
                return header.Id;
            }

            set
            {
                header.Id = value;
            }
        }

        public byte FunctionCode
        {
            get
            {
                return header.FuncCode;
            }

            set
            {
                header.FuncCode = value;
            }
        }

        /// <summary>
        /// Reads return a new array from cData.GetRaw, or null before any payload is set; writes
        /// resize the store to exactly the new array's length.
        /// </summary>
        public byte[] Data
        {
            get
            {
                return data.GetRaw();
            }

            set
            {
                data.SetRaw(value);
            }
        }

        /// <summary>
        /// Classifies the current payload: empty or null is e_FrameNon, exactly "OK" is e_FrameOK,
        /// exactly "ERROR" is e_FrameError, and anything else, including "OK " with a trailing
        /// space, is e_FarmeData.
        /// </summary>
        public FrameType_t type
        {
            get
            {
                FrameType_t result = FrameType_t.e_FrameNon;
                if (Data != null && Data.Length > 0)
                {
                    ASCIIEncoding encoding = new ASCIIEncoding();
                    if (ArrayEqual(Data, encoding.GetBytes(DataFrameOK)))
                    {
                        result = FrameType_t.e_FrameOK;
                    }
                    else if (ArrayEqual(Data, encoding.GetBytes(DataFrameError)))
                    {
                        result = FrameType_t.e_FrameError;
                    }
                    else
                    {
                        result = FrameType_t.e_FarmeData;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// The layout is the host header (6 bytes), STX, payload, ETX, then a checksum over
        /// everything before it. For ID 3, function code 0x52 and no payload, the 9 bytes are SOH,
        /// 'S', '0', '3', '5', '2', STX, ETX and the checksum.
        /// </summary>
        public byte[] GetFrame()
        {
            int length = header.host.Length + 3;
            if (Data != null) length += Data.Length;
            byte[] result = new byte[length];

            Array.Copy(header.host, result, header.host.Length);
            result[header.host.Length] = STX;
            if (Data != null) Array.Copy(Data, 0, result, header.host.Length + 1, Data.Length);
            result[result.Length - 2] = ETX;
            result[result.Length - 1] = checkSum(result);

            return result;
        }
        /// <summary>
        /// Returns false for a null, header-only or bad-checksum reply, throws for any other
        /// mismatch, and returns true once the payload is stored and its kind is accepted.
        /// </summary>
        public bool CheckFrame(byte[] TerminalFrame, params FrameType_t[] frameTypeExpect)
        {
            if (TerminalFrame != null)
            {
                // The reply must be longer than the six-byte header; a null or shorter frame
                // returns false without throwing.
                if (TerminalFrame.Length > header.terminal.Length)
                {
                    byte[] checkFrame = new byte[TerminalFrame.Length - 1];
                    Array.Copy(TerminalFrame, 0, checkFrame, 0, TerminalFrame.Length - 1);
                    // The last byte must equal checkSum over all earlier bytes; on a mismatch the
                    // method falls through and returns false rather than throwing.
                    if (TerminalFrame[TerminalFrame.Length - 1] == checkSum(checkFrame))
                    {
                        // A scratch header parses the ID and function code from the reply; if the
                        // first two bytes are not SOH and 's', both parse as 0.
                        cHeader tempHeader = new cHeader();
                        tempHeader.terminal = TerminalFrame;
                        if (header.Id == tempHeader.Id)
                        {
                            if (header.FuncCode == tempHeader.FuncCode)
                            {
                                // Loading the reply into this frame's own header leaves Id and
                                // FuncCode unchanged, since they have just matched.
                                header.terminal = TerminalFrame;
                                // STX must follow the six header bytes at index 6, and ETX must
                                // sit just before the checksum.
                                if ((TerminalFrame[header.terminal.Length] == STX) && (TerminalFrame[TerminalFrame.Length - 2] == ETX))
                                {
                                    //порівнюємо хедери
                                    byte[] ComparingHeader = new byte[header.terminal.Length];
                                    System.Array.Copy(TerminalFrame, ComparingHeader, ComparingHeader.Length);
                                    // Comparing the raw bytes with a regenerated header rejects
                                    // encodings that parse to the same values but differ in form:
                                    // a lowercase function code "5a" parses like "5A" but fails
                                    // here.
                                    if (ArrayEqual(ComparingHeader, header.terminal))
                                    {
                                        // Payload length is the total minus the six header bytes,
                                        // STX, ETX and checksum; a 12-byte reply carries 3 payload
                                        // bytes.
                                        byte[] tempData = new byte[TerminalFrame.Length - header.terminal.Length - 3];
                                        Array.Copy(TerminalFrame, header.terminal.Length+1, tempData, 0, TerminalFrame.Length - header.terminal.Length - 3);
                                        // This overwrites the request payload, and type and the
                                        // subclasses' result getters read this value from here on.
                                        Data = tempData;
                                        bool expectedType = false;
                                        // With no expected types listed, any payload kind is
                                        // accepted; otherwise type must match one of them.
                                        if(frameTypeExpect.Length == 0)
                                        {
                                            expectedType = true;
                                        }
                                        for(int i=0; i<frameTypeExpect.Length; i++)
                                        {
                                            if(type == frameTypeExpect[i])
                                            {
                                                expectedType = true;
                                                break;
                                            }
                                        }
                                        // An unexpected ERROR payload raises
                                        // Epso2ReceiveAnswerErrorExeption; any other unexpected
                                        // kind, such as OK where data was expected, raises
                                        // Epso2ReceiveWrongFrameExeption.
                                        if(expectedType == false)
                                        {
                                            if (type == FrameType_t.e_FrameError)
                                            {
                                                throw new Epso2ReceiveAnswerErrorExeption();
                                            }
                                            else
                                            {
                                                throw new Epso2ReceiveWrongFrameExeption();
                                            }
                                        }
                                        return true;
                                    }
                                    else
                                    {
                                        throw new Epso2ReceiveWrongFrameExeption();
                                    }
                                }
                                else
                                {
                                    throw new Epso2ReceiveWrongFrameExeption();
                                }
                            }
                            else
                            {
                                throw new Epso2ReceiveWrongFunctionCodeExeption();
                            }
                        }
                        else
                        {
                            throw new Epso2ReceiveWrongDeviceIdExeption();
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Null on either side counts as unequal and the same instance as equal; otherwise lengths
        /// and then each element are compared with the default comparer.
        /// </summary>
        private bool ArrayEqual<T>(T[] ArrayA, T[] ArrayB)
        {
            if (ArrayA == null || ArrayB == null)
            {
                return false;
            }
            else if (ArrayA.Equals(ArrayB))
            {
                return true;
            }
            else if (ArrayA.Length != ArrayB.Length)
            {
                return false;
            }
            else
            {
                EqualityComparer<T> c = EqualityComparer<T>.Default;
                for (int i = 0; i < ArrayA.Length; i++)
                {
                    if (!c.Equals(ArrayA[i], ArrayB[i])) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// XORs every byte, then forces bit 0x20 on, so the checksum is at least 0x20: an XOR
        /// result of 0x41 gives 0x61, and 0x01 gives 0x21.
        /// </summary>
        private byte checkSum(byte[] Data)
        {
            byte result = 0;
            for (int i = 0; i < Data.Length; i++)
            {
                result ^= Data[i];
            }
            result |= 0x20;
            return result;
        }
    }
}
