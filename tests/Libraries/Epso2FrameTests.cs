/*
 * Checks EPSO2 command frames and reply parsing without a device: Reply wraps data in a reader
 * reply whose four-character head is the device ID followed by the function code. The tests
 * compare a command's bytes and feed replies to CheckAnswer and to the card reads. A bad checksum
 * makes CheckAnswer return false, while a wrong device, a wrong function code, an error answer or
 * missing data throws its own exception.
 */
using System.Linq;
using Epso2;
using NUnit.Framework;

namespace Daldefen.Tests.Libraries
{
    [TestFixture]
    public class Epso2FrameTests
    {
        /// <summary>
        /// A reader reply: SOH 's' ID FC STX data ETX, then the XOR of those bytes | 0x20.
        /// </summary>
        private static byte[] Reply(string head, string data)
        {
            var frame = ("\x01s" + head + "\x02" + data + "\x03").Select(c => (byte)c).ToList();
            // XOR over every byte from SOH through ETX, then OR with 0x20 so bit 5 is always set.
            frame.Add((byte)(frame.Aggregate(0, (x, b) => x ^ b) | 0x20));
            return frame.ToArray();
        }

        [Test]
        public void CardCodeWrite_BuildsCommandAndAcceptsOkReply()
        {
            var command = new CardCodeWrite("12", 5);

            // Commands start with SOH and uppercase 'S', where replies use lowercase 's'; device 5
            // is written as "05", then function code "51", STX, data "12" and ETX. The last byte
            // starts at 0 and is filled with the checksum on the next line.
            var expected = new byte[] { 0x01, (byte)'S', (byte)'0', (byte)'5', (byte)'5', (byte)'1', 0x02, (byte)'1', (byte)'2', 0x03, 0 };
            expected[10] = (byte)(expected.Take(10).Aggregate(0, (x, b) => x ^ b) | 0x20);
            Assert.That(command.GetFrame(), Is.EqualTo(expected));
            Assert.That(command.CheckAnswer(Reply("0551", "OK")), Is.True);
        }

        [Test]
        public void ReadCardBuffer_ReturnsCardNumberWithoutPrefix()
        {
            // Device 7 appears as "07" in the head; the leading 'A' of the data is dropped from
            // the card number.
            Assert.That(new ReadCardBuffer(7).GetCardNumber(Reply("07A1", "A0012345678")), Is.EqualTo("0012345678"));
        }

        [Test]
        public void Reply_WithBadChecksum_IsRejected()
        {
            var reply = Reply("0551", "OK");
            // Flipping the lowest bit of the checksum byte makes CheckAnswer return false instead
            // of throwing.
            reply[reply.Length - 1] ^= 0x01;

            Assert.That(new CardCodeWrite("12", 5).CheckAnswer(reply), Is.False);
        }

        [Test]
        public void Reply_FromOtherDeviceOrCommandOrWithError_Throws()
        {
            Assert.Throws<Epso2ReceiveWrongDeviceIdExeption>(() => new CardCodeWrite("12", 5).CheckAnswer(Reply("0651", "OK")));
            Assert.Throws<Epso2ReceiveWrongFunctionCodeExeption>(() => new CardCodeWrite("12", 5).CheckAnswer(Reply("0552", "OK")));
            Assert.Throws<Epso2ReceiveAnswerErrorExeption>(() => new CardCodeWrite("12", 5).CheckAnswer(Reply("0551", "ERROR")));
            Assert.Throws<Epso2ReceiveWrongFrameExeption>(() => new CardFormat(5).CheckAnswer(Reply("0552", "1234")));
        }

        [Test]
        public void EmptyReply_IsRefusedWhereDataIsRequired_AndAllowedForCardBuffer()
        {
            // An empty data field throws for the signature read but gives an empty buffer for the
            // card buffer read.
            Assert.Throws<Epso2ReceiveWrongFrameExeption>(() => new ReadSygnature(5).GetSygnature(Reply("05E1", "")));
            Assert.That(new ReadCardBuffer(5).GetCardBuffer(Reply("05A1", "")), Is.Empty);
        }
    }
}
