/*
 * Runs UsbReader's full cycle against the single attached reader, which echoes what is written:
 * list the devices, connect by the first field of the first listed device, write, read it back and
 * disconnect. Connecting to a serial that is not listed throws EvdeZaDeviceNotFoundException,
 * leaves IsConnect false and makes Read return an empty string.
 */
using EvdeZa;
using NUnit.Framework;

namespace Daldefen.Tests.Libraries
{
    /// <summary>
    /// Runs against the RUD-3 stand-in (stubs/Rud3), which simulates one reader that echoes writes.
    /// </summary>
    [TestFixture]
    public class UsbReaderTests
    {
        [Test]
        public void ListOpenWriteReadClose()
        {
            var devices = UsbReader.getDevices();
            Assert.That(devices, Has.Count.EqualTo(1));

            var reader = new UsbReader();
            Assert.That(reader.Connect(devices[0][0]), Is.True);
            Assert.That(reader.Write("0012345678"), Is.True);
            Assert.That(reader.Read(), Is.EqualTo("0012345678"));
            Assert.That(reader.Disconnect(), Is.True);
            Assert.That(reader.IsConnect, Is.False);
        }

        [Test]
        public void Connect_UnknownSerial_ThrowsAndStaysClosed()
        {
            var reader = new UsbReader();

            Assert.Throws<EvdeZaDeviceNotFoundException>(() => reader.Connect("NO-SUCH-READER"));
            Assert.That(reader.IsConnect, Is.False);
            Assert.That(reader.Read(), Is.Empty);
        }
    }
}
