using System;
using System.Linq;
using Epso2;

namespace Epso2Example
{
    /// <summary>
    /// Builds the "write card code" command for reader 5, answers it as the reader would
    /// (SOH 's' ID FC STX data ETX checksum) and checks the reply; then does the same for a card
    /// buffer read whose reply carries a card number.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var write = new CardCodeWrite("0012345678", 5);
            Console.WriteLine("Command:     " + Show(write.GetFrame()));
            var okReply = Reply("05", "51", "OK");
            Console.WriteLine("Reply:       " + Show(okReply));
            Console.WriteLine("Code written: " + write.CheckAnswer(okReply));

            var read = new ReadCardBuffer(5);
            Console.WriteLine("Command:     " + Show(read.GetFrame()));
            var dataReply = Reply("05", "A1", "A0012345678");
            Console.WriteLine("Reply:       " + Show(dataReply));
            Console.WriteLine("Card number: " + read.GetCardNumber(dataReply));
        }

        /// <summary>
        /// A reply as the reader sends it: the checksum is the XOR of all bytes before it, | 0x20.
        /// </summary>
        private static byte[] Reply(string id, string functionCode, string data)
        {
            var frame = ("\x01s" + id + functionCode + "\x02" + data + "\x03").Select(c => (byte)c).ToList();
            frame.Add((byte)(frame.Aggregate(0, (x, b) => x ^ b) | 0x20));
            return frame.ToArray();
        }

        private static string Show(byte[] frame)
        {
            return string.Concat(frame.Select(b => b < 0x20 ? $"<{b:X2}>" : ((char)b).ToString()));
        }
    }
}
