/*
 * Wraps the native reader calls behind one connection that every instance shares, because the
 * handle, the connect flag and the last return code are static fields. Each public method stores
 * the native return code in _returnLibrary, and Message in its finally block turns any listed
 * nonzero code into a typed exception and clears the code. Callers list devices with getDevices,
 * open one by serial number with Connect, exchange data with Read and Write, and close it with
 * Disconnect. A new instance closes any connection that is already open.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace EvdeZa
{
    public class UsbReader
    {
        /// <summary>
        /// Both timeouts are passed directly to rud3Read and rud3Write.
        /// </summary>
        const uint READ_TIME_OUT = 2000;
        const uint WRITE_TIME_OUT = 1000;

        /// <summary>
        /// These fields are static, so state set through one instance, or by a static method, is
        /// visible to all instances.
        /// </summary>
        static bool _connect;
        static IntPtr _handle;
        static uint _returnLibrary;
        private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Initializes a new instance of the <see cref="UsbReader"/> class.
        /// </summary>
        public UsbReader()
        {
            // Because the connection is shared, constructing a reader closes a device opened
            // through any other instance, and a close failure can throw out of the constructor.
            if (IsConnect) Disconnect();
            if (!_connect) _handle = IntPtr.Zero;
            _returnLibrary = 0;
        }

        /// <summary>
        /// Gets a value indicating whether the connection is open or not
        /// </summary>
        /// <value>
        ///   <c>true</c> if open; otherwise, <c>false</c>.
        /// </value>
        public bool IsConnect
        {
            get
            {
                _connect = true;
                return _connect && _handle != IntPtr.Zero;
            }
        }

        /// <summary>
        /// Get the version of dll
        /// </summary>
        /// <returns></returns>
        public static string GetLibraryVersion()
        {
            StringBuilder description = new StringBuilder(64);
            string result;

            try
            {
                _returnLibrary = DrataraRud3.rud3LibVer(description, description.Capacity);
                // A nonzero code gives an empty string here, but Message then throws for every
                // listed code, so the empty string is returned only for a code Message does not
                // list.
                result = _returnLibrary != 0 ? string.Empty : description.ToString();
            }
            catch (Exception exception)
            {
                throw new EvdeZaException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Message runs in finally after every call. A failure code set before an exception
                // was wrapped replaces the EvdeZaException with the typed exception.
                Message();
            }
            return result;

        }

        /// <summary>
        /// Gets the available Rud-3 devices.
        /// </summary>
        /// <returns></returns>
        public static List<string[]> getDevices()
        {
            // Each result entry is a three-element array: serial number, description, port.
            uint NumDevs = 0;
            List<string[]> listOfDevices = new List<string[]>();
            StringBuilder serialNumber = new StringBuilder(126);
            StringBuilder description = new StringBuilder(126);
            StringBuilder port = new StringBuilder(126);

            try
            {
                _returnLibrary = DrataraRud3.rud3GetDeviceCount(ref NumDevs);
                // An absent reader then yields an empty list rather than
                // EvdeZaDeviceNotFoundException.
                if (_returnLibrary == DrataraRud3.RUD3_DEVICE_NOT_FOUND && NumDevs == 0)
                    _returnLibrary = DrataraRud3.RUD3_OK;

                if (_returnLibrary == DrataraRud3.RUD3_OK)
                {
                    serialNumber.Clear();
                    description.Clear();
                    port.Clear();
                    for (uint I = 0; I < NumDevs; I++)
                    {
                        // Each device gets up to four attempts at the serial, description and port
                        // sequence; the loop stops at the first attempt in which all three
                        // succeed.
                        byte cont = 0;
                        do
                        {
                            _returnLibrary = DrataraRud3.rud3GetSerialNumber(I, serialNumber);
                            if (_returnLibrary == DrataraRud3.RUD3_OK)
                            {
                                _returnLibrary = DrataraRud3.rud3GetDescriptionBySerialNumber(serialNumber, description);
                                if (_returnLibrary == DrataraRud3.RUD3_OK)
                                {
                                    _returnLibrary = DrataraRud3.rud3GetPort(serialNumber, port);
                                }
                            }
                            cont++;
                        } while (_returnLibrary != DrataraRud3.RUD3_OK && cont < 4);
                        // A device still failing after four attempts is left out. If it is not the
                        // last device, the next device's calls overwrite the code and the failure
                        // is lost; if it is the last, Message throws and the list is never
                        // returned.
                        if (_returnLibrary == DrataraRud3.RUD3_OK)
                        {
                            string[] data = new string[] { serialNumber.ToString(), description.ToString(), port.ToString() };
                            listOfDevices.Add(data);
                        }
                    }
                }

            }
            catch (Exception exception)
            {
                throw new EvdeZaException(exception.Message, exception.InnerException);
            }
            finally
            {
                _connect = false;
                Message();
            }
            return listOfDevices;
        }

        /// <summary>
        /// Connect with Rud-3 hardware
        /// </summary>
        /// <param name="serialNumber">The serial number.</param>
        /// <returns></returns>
        public bool Connect(string serialNumber)
        {

            // A null serialNumber gives an empty builder rather than an exception.
            StringBuilder number = new StringBuilder(serialNumber);

            try
            {
                // When a handle is already held, no second open is attempted and the method
                // returns true.
                if (!IsConnect)
                {
                    _returnLibrary = DrataraRud3.rud3Open(ref _handle, number);
                    if (_returnLibrary == DrataraRud3.RUD3_OK)
                        _connect = true;
                    else
                    {
                        // The handle is reset before Message throws for the failure code, so false
                        // is returned only for a code Message does not list.
                        _connect = false;
                        _handle = IntPtr.Zero;
                    }
                }
            }
            catch (Exception exception)
            {
                _connect = false;
                _handle = IntPtr.Zero;
                throw new EvdeZaException(exception.Message, exception.InnerException);
            }
            finally
            {
                Message();
            }
            return _connect;

        }

        /// <summary>
        /// Disconnects this instance.
        /// </summary>
        /// <returns></returns>
        public bool Disconnect()
        {



            try
            {
                if (IsConnect)
                {
                    // The handle is cleared whatever rud3Close returns. A close error code then
                    // surfaces as EvdeZaDeviceCloseException from Message.
                    _returnLibrary = DrataraRud3.rud3Close(ref _handle);
                    _connect = false;
                    _handle = IntPtr.Zero;
                }
            }
            catch (Exception exception)
            {
                _connect = false;
                throw new EvdeZaException(exception.Message, exception.InnerException);
            }
            finally
            {
                Message();
            }
            return !_connect;
        }

        /// <summary>
        /// Read a card
        /// </summary>
        /// <returns></returns>
        public string Read()
        {
            StringBuilder array = new StringBuilder(64);
            uint lenByte;
            string result;
            try
            {
                if (IsConnect)
                {

                    // Example: if rud3Read returns OK with lenByte 10, the builder is cut to 10
                    // characters, and only those are returned.
                    _returnLibrary = DrataraRud3.rud3Read(ref _handle, array, 64, out lenByte, READ_TIME_OUT);
                    if (_returnLibrary == DrataraRud3.RUD3_OK)
                        array.Length = (int)lenByte;

                }
            }
            catch (Exception exception)
            {
                _connect = false;
                throw new EvdeZaException(exception.Message, exception.InnerException);
            }
            finally
            {
                Message();
            }
            // When no handle is held, the builder is still empty, so an empty string is returned
            // and logged.
            result = array.ToString();
            _logger.Trace($"Read -> {result}");
            return result;
        }

        /// <summary>
        /// Write a data
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool Write(string data)
        {
            bool success = false;
            try
            {
                if (IsConnect)
                {
                    // A null data makes data.Length throw inside the try, which is wrapped as
                    // EvdeZaException and also clears _connect.
                    _returnLibrary = DrataraRud3.rud3Write(ref _handle, data, (uint)data.Length, out uint lenByte, WRITE_TIME_OUT);
                    if (_returnLibrary == DrataraRud3.RUD3_OK)
                        success = true;
                }
            }
            catch (Exception exception)
            {
                _connect = false;
                throw new EvdeZaException(exception.Message, exception.InnerException);
            }
            finally
            {
                Message();
            }
            return success;
        }

        /// <summary>
        /// Converts the last stored native code into an exception. The code is copied and cleared
        /// before the switch, so it is consumed even when an exception is thrown. Codes not listed
        /// here, such as 0x0003, fall to default and let the calling method return normally.
        /// </summary>
        private static void Message()
        {
            var code = _returnLibrary;
            _returnLibrary = 0;
            switch (code)
            {
                case DrataraRud3.RUD3_ERROR:
                    throw new EvdeZaLibraryException("DrataraRUD3 - library  function return error");
                case DrataraRud3.RUD3_DEVICE_NOT_FOUND:
                    throw new EvdeZaDeviceNotFoundException("Rud-3 devices not found");
                case DrataraRud3.RUD3_DEVICE_CANNOT_OPEN:
                    throw new EvdeZaDeviceOpenException("Rud-3 cann't open comunication chanel");
                case DrataraRud3.RUD3_INVALID_BUFFER_SIZE:
                    throw new EvdeZaInvalidBufferSizeException("Rud-3 invalid buffer size");
                case DrataraRud3.RUD3_EPSO_ERROR:
                    throw new EvdeZaEpsoException("Rud-3 epso error");
                case DrataraRud3.RUD3_USB_HID_ERROR:
                    throw new EvdeZaHidLibraryException("Rud-3 library usb hib error");
                case DrataraRud3.RUD3_TIMEOUT:
                    throw new EvdeZaTimeOutException("Rud-3 TimeOut");
                case DrataraRud3.RUD3_CARD_NOT_FOUND:
                    throw new EvdeZaCardNotFoundException("Rud-3 new card not found");
                case DrataraRud3.RUD3_DEVICE_CANNOT_CLOSE:
                    throw new EvdeZaDeviceCloseException("Rud-3 cann't close comunication chanel");
                case DrataraRud3.RUD3_WRITE_ERROR:
                    throw new EvdeZaWriteException("Rud-3 write error");
                case DrataraRud3.RUD3_READ_ERROR:
                    throw new EvdeZaReadException("Rud-3 read error");
                default:
                    // Every code, thrown or not, is cleared to 0 above, so a later call does not
                    // rethrow a stale code.
                    _returnLibrary = 0;
                    break;
            }
        }
    }
}
