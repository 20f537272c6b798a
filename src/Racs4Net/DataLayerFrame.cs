namespace Dratara.Infrastructure.Communication.Racs4Net {
    using System;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Layout: bytes 0–1 hold the control sum in BitConverter byte order, and any data follows from
    /// byte 2. A frame with no data is exactly 2 bytes.
    /// </summary>
    internal class DataLayerFrame {
        private ushort _cs;
        private byte[] _data;
        private byte[] _buffer;

        /// <summary>
        /// Initialize an instance from transport layer body as frame creation
        /// </summary>
        /// <param name="buffer">Transport layer frame body as provided within UDP packet</param>
        public DataLayerFrame(byte[] buffer) {
            // The buffer is kept by reference, while Data is a separate copy. Changes to the
            // caller's array after construction show up in Buffer but not in Data.
            _buffer = buffer;
            byte[] temp = new byte[2];
            // A buffer shorter than 2 bytes throws here, and a null buffer throws as well. There
            // is no length check before this copy.
            Array.Copy(buffer, 0, temp, 0, 2);
            _cs = BitConverter.ToUInt16(temp, 0);

            // An exact 2-byte body gives null Data, not an empty array, so readers must check for
            // null.
            if(buffer.Length - 2 == 0) {
                _data = null;
            }
            else {
                // For example, a 6-byte body gives a 4-byte Data copy made from bytes 2 to 5.
                _data = new byte[buffer.Length - 2];
                Array.Copy(buffer, 2, _data, 0, _data.Length);
            }
        }

        /// <summary>
        /// Initialize an instance from control sum (CS) and data being transfered
        /// </summary>
        /// <param name="cs">Control sum</param>
        /// <param name="data">Data being transfered</param>
        public DataLayerFrame(ushort cs, byte[] data) {
            byte[] temp = BitConverter.GetBytes(cs);

            _cs = cs;
            // The data array is kept by reference. Buffer holds a copy of it made at construction,
            // so the two can drift apart if the caller changes the array.
            _data = data;

            if (data == null) {
                _buffer = new byte[2];
            }
            else {
                _buffer = new byte[2 + data.Length];
            }

            Array.Copy(temp, 0, _buffer, 0, 2);

            if(data != null) {
                Array.Copy(data, 0, _buffer, 2, data.Length);
            }
        }

#region properties
        public byte[] Data {
            get { return _data; }
        }
        
        public byte[] Buffer {
            get { return _buffer; }
        }

        public ushort CS {
            get { return _cs; }
        }
        #endregion
    }
}
