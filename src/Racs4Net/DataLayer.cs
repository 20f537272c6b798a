namespace Dratara.Infrastructure.Communication.Racs4Net {
    using System;
    using System.Net;
    using System.Text;

    internal class DataLayer {
        /// <summary>
        /// Prepare SESSION REQUEST TransportLayerFrame
        /// </summary>
        /// <param name="localIP">Local IP address</param>
        /// <param name="localPort">Local port exchanged if needed, zero otherwise</param>
        /// <param name="localName">Local name (128 char max)</param>
        /// <returns>Transport layer frame ready to send</returns>
        public static TransportLayerFrame PrepareRequestSessionCommand(IPAddress localIP, int localPort, string localName) {
            // The name is shortened until the text fits the fixed 128-byte body, so the address,
            // port and version always reach the receiver. Non-ASCII characters in the name take more
            // than one byte each in UTF-8.
            string localInfo = string.Format("I am {0} at {1}:{2} prot {3}", localName, localIP, localPort, Racs4NetManager.ProtocolVersion);
            while (Encoding.UTF8.GetByteCount(localInfo) > 128) {
                localName = localName.Substring(0, localName.Length - 1);
                localInfo = string.Format("I am {0} at {1}:{2} prot {3}", localName, localIP, localPort, Racs4NetManager.ProtocolVersion);
            }

            // The body is always 128 bytes. Unused bytes stay zero, so the receiver sees zero
            // padding after the text.
            byte[] databytes = new byte[128];

            // A new byte array is already zero-filled, so this loop changes nothing.
            for (int n = 0; n < 128; n++) {
                databytes[n] = 0x00;
            }

            // The encoded length is counted separately from the copy. Both calls encode the same
            // string, so the two lengths match.
            Array.Copy(Encoding.UTF8.GetBytes(localInfo), databytes, Encoding.UTF8.GetByteCount(localInfo));

            // Session setup frames always carry TC 0. Request, accept, reject and release all
            // share the Init type and differ only in their body.
            TransportLayerFrame t = new TransportLayerFrame(0x00000000, TransportLayerFrame.FrameDataTypes.udpcmdRACS4NETInit, databytes);

            return t;
        }

        /// <summary>
        /// Prepare ACCEPT SESSION REQUEST TransportLayerFrame with empty body
        /// </summary>
        /// <returns>Transport layer frame ready to send</returns>
        public static TransportLayerFrame PrepareAcceptSessionCommand() {
            // The body is the 8 ASCII bytes of "ACCEPTED" with no terminator, which is how the
            // receiver tells it apart from the other Init frames.
            TransportLayerFrame t = new TransportLayerFrame(0x00000000, TransportLayerFrame.FrameDataTypes.udpcmdRACS4NETInit, Encoding.ASCII.GetBytes("ACCEPTED"));
            return t;
        }

        /// <summary>
        /// Prepare REJECT SESSION REQUEST TransportLayerFrame with error code in data part of the frame
        /// </summary>
        /// <param name="errorCode">Error code</param>
        /// <returns>Transport layer frame ready to send</returns>
        public static TransportLayerFrame PrepareRejectSessionCommand(int errorCode) {
            // The code is written as decimal text. For example, error 5 gives the body
            // "REJECTED:5", which is 10 bytes, and a negative code keeps its minus sign.
            TransportLayerFrame t = new TransportLayerFrame(0x00000000, TransportLayerFrame.FrameDataTypes.udpcmdRACS4NETInit, Encoding.ASCII.GetBytes("REJECTED:" + errorCode.ToString()));
            return t;
        }

        /// <summary>
        /// Prepare RELEASE SESSION REQUEST TransportLayerFrame with empty body
        /// </summary>
        /// <param name="handle">Session handle - not in use</param>
        /// <returns>Transport layer frame ready to send</returns>
        public static TransportLayerFrame PrepareReleaseSessionCommand(int handle) {
            // The handle is not written into the frame, so every release body is the same 8 bytes.
            TransportLayerFrame t = new TransportLayerFrame(0x00000000, TransportLayerFrame.FrameDataTypes.udpcmdRACS4NETInit, Encoding.ASCII.GetBytes("RELEASED"));
            return t;
        }

        /// <summary>
        /// Prepare SYNCHRO ANSWER TransportLayerFrame
        /// </summary>
        /// <param name="tc">Sended TC number (TC received in SYNCHRO REQUEST</param>
        /// <param name="randomReceived">Random received previously</param>
        /// <returns>Transport layer frame ready to send</returns>
        public static TransportLayerFrame PrepareConfirmSynchroCommand(uint tc, byte[] randomReceived) {
            // The received random bytes are echoed unchanged as the body, so their length and byte
            // order are those of the incoming frame.
            TransportLayerFrame t = new TransportLayerFrame(tc, TransportLayerFrame.FrameDataTypes.udpcmdConfirmSynchro, randomReceived);
            return t;
        }

        /// <summary>
        /// Prepare SYNCHRO REQUEST TransportLayerFrame
        /// </summary>
        /// <param name="tc">Sended TC number</param>
        /// <param name="randomSent">Random sended to correcpondent host</param>
        /// <returns>Transport layer frame ready to send</returns>
        public static TransportLayerFrame PrepareAskSynchroCommand(uint tc, uint randomSent) {
            // BitConverter uses the machine's byte order, which is little-endian on the usual .NET
            // Framework targets. For example, 0x01020304 becomes 04 03 02 01.
            TransportLayerFrame t = new TransportLayerFrame(tc, TransportLayerFrame.FrameDataTypes.udpcmdAskSynchro, BitConverter.GetBytes(randomSent));
            return t;
        }

        /// <summary>
        /// Prepare data TransportLayerFrame
        /// </summary>
        /// <param name="tc">Sended TC number</param>
        /// <param name="data">Data array to transfer</param>
        /// <returns>Transport layer frame ready to send</returns>
        public static TransportLayerFrame PrepareDataCommand(uint tc, byte[] data) {
            TransportLayerFrame t = new TransportLayerFrame(tc, TransportLayerFrame.FrameDataTypes.udpcmdRACS4NETData, data);
            return t;
        }

        /// <summary>
        /// Prepare control command TransportLayerFrame
        /// </summary>
        /// <param name="tc">Sended TC number</param>
        /// <param name="data">Control data array to transfer</param>
        /// <returns>Transport layer frame ready to send</returns>
        public static TransportLayerFrame PrepareControlCommand(uint tc, byte[] data) {
            TransportLayerFrame t = new TransportLayerFrame(tc, TransportLayerFrame.FrameDataTypes.udpcmdRACS4NETControl, data);
            return t;
        }

        /// <summary>
        /// Prepare ack command send back to correspondent to confirm data receive
        /// </summary>
        /// <param name="cs">Received frame control sum</param>
        /// <param name="tc">TC to send back</param>
        /// <returns>Transport layer frame ready to send</returns>
        public static TransportLayerFrame PrepareAckCommand(ushort cs, uint tc) {
            // An ack body is only the 2-byte control sum of the frame being acknowledged, with no
            // data after it.
            DataLayerFrame f = new DataLayerFrame(cs, null);
            TransportLayerFrame t = new TransportLayerFrame(tc, TransportLayerFrame.FrameDataTypes.udpcmdRACS4NETAck, f.Buffer);
            return t;
        }
    }
}
