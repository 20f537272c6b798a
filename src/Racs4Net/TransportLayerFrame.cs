/*
 * Builds and parses a frame made of a 4-byte counter, one type byte and an optional payload. The
 * first constructor parses received bytes, the second assembles a buffer to send, and
 * FrameDataType turns the stored type byte back into the enum. The wire byte is never the enum's
 * numeric value; both switches translate between them, so they must list the same pairs.
 */
using System;

namespace Dratara.Infrastructure.Communication.Racs4Net
{
    /// <summary>
    /// Ramka warstwy transportowej
    /// </summary>
    internal class TransportLayerFrame
    {
        private UInt32 _tc; //licznik ramek
        private Byte _td; //typ ramki
        private Byte[] _data; //odebrane dane

        private Byte[] _buffer; //cała ramka
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="buffer"></param>
        public TransportLayerFrame(Byte[] buffer)
        {
            var tcBytes = new Byte[4];
            // The counter goes through BitConverter, so its byte order is the machine's; a buffer
            // shorter than 5 bytes makes this copy or the type read below throw.
            Array.Copy(buffer, 0, tcBytes, 0, 4);

            _tc = BitConverter.ToUInt32(tcBytes, 0);
            _td = buffer[4];

            // Exactly 5 bytes means a header-only frame, and Data is then null rather than empty;
            // e.g. 9 bytes give a 4-byte payload copied from offset 5.
            if ((buffer.Length - 5) == 0)
            {
                _data = null;
            }
            else
            {
                _data = new Byte[buffer.Length - 5]; //pomijamy pierwsze 5 bajtów (TC + TD)
                Array.Copy(buffer, 5, _data, 0, _data.Length);
            }
            // The caller's array itself is kept as Buffer, not a copy, so later changes to it show
            // through Buffer.
            this._buffer = buffer;
        }

        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="frameCounter"></param>
        /// <param name="frameDataType"></param>
        /// <param name="data"></param>
        public TransportLayerFrame(UInt32 frameCounter, FrameDataTypes? frameDataType, Byte[] data)
        {
            _tc = frameCounter;
            var tcBytes = BitConverter.GetBytes(frameCounter);           

            //Message type
            if (frameDataType != null)
            {
                // A null or unlisted type leaves _td at 0, which the FrameDataType getter maps
                // back to null.
                switch (frameDataType)
                {
                    case FrameDataTypes.udpcmdAskSynchro:
                        _td = 0x34;
                        break;
                    case FrameDataTypes.udpcmdConfirmSynchro:
                        _td = 0x35;
                        break;
                    case FrameDataTypes.udpcmdRACS4NETData:
                        _td = 0x37;
                        break;
                    case FrameDataTypes.udpcmdRACS4NETAck:
                        _td = 0x38;
                        break;
                    case FrameDataTypes.udpcmdRACS4NETInit:
                        _td = 0x39;
                        break;
                    case FrameDataTypes.udpcmdRACS4NETControl:
                        _td = 0x41;
                        break;
                    default:
                        break;
                }
            }
           
            // Data keeps the caller's array, while Buffer is a new array; e.g. a 3-byte payload
            // gives an 8-byte buffer.
            _data = data;

            if (data == null)
            {
                _buffer = new Byte[5]; //5 bajtów tylko nagłówka wiadomości z TC i TD
            }
            else
            {
                _buffer = new Byte[5 + data.Length]; //5 bajtów nagłówek wiadomości
            }            

            Array.Copy(tcBytes, 0, _buffer, 0, 4);
            _buffer[4] = _td;

            if (data != null)
            {
                Array.Copy(data, 0, _buffer, 5, data.Length);
            }
         
        }

        public UInt32 TC
        {
            get { return _tc; }
        }

        public FrameDataTypes? FrameDataType
        {
            get 
            {
                switch (_td)
                {
                    case 0x34:
                        return FrameDataTypes.udpcmdAskSynchro;
                    case 0x35:
                        return FrameDataTypes.udpcmdConfirmSynchro;
                    case 0x37:
                        return FrameDataTypes.udpcmdRACS4NETData;
                    case 0x38:
                        return FrameDataTypes.udpcmdRACS4NETAck;
                    case 0x39:
                        return FrameDataTypes.udpcmdRACS4NETInit;
                    case 0x41:
                        return FrameDataTypes.udpcmdRACS4NETControl;
                    default:
                        // Any byte the constructor's switch does not produce, including the 0 left
                        // for a null type, yields null.
                        return null;                   
                }              
            }
        }

        public Byte[] Data
        {
            get { return _data; }
        }

        public Byte[] Buffer
        {
            get { return _buffer; }
        }

        /// <summary>
        /// The enum numbers only name the kinds; the constructor chooses the wire byte.
        /// </summary>
        public enum FrameDataTypes
        {
            // nagłówek 5 bajtów
            udpcmdAskSynchro = 0, // nie ma danych
            udpcmdConfirmSynchro = 1, // nie ma danych
            udpcmdRACS4NETData = 2, // dane operacyjne
            udpcmdRACS4NETAck = 3, // potwierdzenie odebrania danych
            udpcmdRACS4NETInit = 4, // dane TakeSession
            udpcmdRACS4NETControl = 5, // nie ma danych
        }
    }
}
