/*
 * Holds a resizable byte buffer that Frame uses as its payload store. It offers raw copy-in and
 * copy-out, plus helpers that write bytes as ASCII hex pairs and read such pairs back as bytes.
 */
using System;

namespace Epso2
{
    public class cData
    {
        /// <summary>
        /// Stays null until the first write; GetRaw and GetHexFromAscii return null while it is
        /// null.
        /// </summary>
        byte[] RawBuff;
        public cData()
        {

        }

        /// <summary>
        /// Allocates on first use and otherwise resizes to exactly the requested length.
        /// Array.Resize keeps the leading bytes and drops any beyond the new length.
        /// </summary>
        private void CheckRawBuff(int RawBuffLength)
        {
            if (RawBuff == null)
            {
                RawBuff = new byte[RawBuffLength];
            }
            else
            {
                if (RawBuff.Length != RawBuffLength)
                {
                    Array.Resize(ref RawBuff, RawBuffLength);
                }
            }
        }

        public void SetRaw(byte[] SourceBuff)
        {
            CheckRawBuff(SourceBuff.Length);
            SetRaw(SourceBuff, 0, 0, SourceBuff.Length);
        }

        /// <summary>
        /// The buffer grows to hold DestinationStartIndex plus Length bytes; a write at index zero
        /// sizes it to exactly Length.
        /// </summary>
        public void SetRaw(byte[] SourceBuff, int SourceStartIndex, int DestinationStartIndex, int Length)
        {
            int DestinationBufflength = SourceBuff.Length;
            int RequiredLength = DestinationStartIndex + Length;
            if (DestinationStartIndex == 0 || RawBuff == null || RawBuff.Length < RequiredLength)
            {
                CheckRawBuff(RequiredLength);
            }
            Array.Copy(SourceBuff, SourceStartIndex, RawBuff, DestinationStartIndex, Length);
        }

        /// <summary>
        /// Copies out at most what remains after StartIndex: with a 10-byte buffer, StartIndex 8
        /// and Length 5 return 2 bytes.
        /// </summary>
        public byte[] GetRaw(int StartIndex, int Length)
        {
            if (RawBuff != null)
            {
                int resultlength;
                if ((RawBuff.Length - StartIndex) < Length)
                {
                    resultlength = RawBuff.Length - StartIndex;
                }
                else { resultlength = Length; }
                byte[] result = new byte[resultlength];
                Array.Copy(RawBuff, StartIndex, result, 0, resultlength);
                return result;
            }
            return null;
        }

        public byte[] GetRaw()
        {
            if (RawBuff != null)
            {
                return GetRaw(0, RawBuff.Length);
            }
            else
            {
                return null;
            }
        }

        public void SetAsciiHex(byte[] HexBuff)
        {
            SetAsciiHex(HexBuff, 0, 0, HexBuff.Length);
        }

        /// <summary>
        /// Takes Length bytes from HexBuff starting at HexIndex, encodes each as two uppercase hex
        /// characters and writes them at DestinationIndex. For example, {0x1F} is stored as the two
        /// bytes "1F".
        /// </summary>
        public void SetAsciiHex(byte[] HexBuff, int HexIndex, int DestinationIndex, int Length)
        {
            byte[] WritingBuff = new byte[Length];
            Array.Copy(HexBuff, HexIndex, WritingBuff, 0, Length);
            byte[] WritingBufffAsciiHex = cConvertFrame.ByteArrayToAsciiHex(WritingBuff);
            SetRaw(WritingBufffAsciiHex, 0, DestinationIndex, WritingBufffAsciiHex.Length);
        }

        /// <summary>
        /// HexLength counts decoded bytes, so twice as many characters are read; pairs that are not
        /// valid hex decode to 0.
        /// </summary>
        public byte[] GetHexFromAscii(int StartIndex, int HexLength)
        {
            byte[] result = GetRaw(StartIndex, HexLength * 2);
            return cConvertFrame.AsciiHexToByteArray(result);
        }

        public byte[] GetHexFromAscii()
        {
            if (RawBuff != null)
            {
                // An odd trailing character is left out: a 5-byte buffer decodes to two bytes.
                return GetHexFromAscii(0, RawBuff.Length / 2);
            }
            else { return null; }
        }
    }
}
