/*
 * Declares the native entry points of a card-reader library loaded from a relative path, the
 * numeric status codes those entry points return, and one exception class per failure. UsbReader
 * calls these externs, stores each returned code and passes it to its Message method, which throws
 * the matching exception class. Calls run in a set order: list devices by index, open a handle by
 * serial number, read or write through that handle, then close it.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace EvdeZa
{
    internal class DrataraRud3
    {
        /// <summary>
        /// The relative path is resolved when the first extern is called, so a missing library only
        /// fails at that call; UsbReader wraps the resulting exception in EvdeZaException.
        /// </summary>
        private const string DLL_FILE_PATH = @"Libs\DrataraRud3.dll";

        //Error code return funtion
        internal const uint RUD3_OK = 0x0000;
        /// <summary>
        /// Zero means success; each nonzero code listed here is mapped by UsbReader.Message to its
        /// own exception class, such as 0x0001 to EvdeZaLibraryException and 0x0008 to
        /// EvdeZaTimeOutException.
        /// </summary>
        internal const uint RUD3_ERROR = 0x0001;
        internal const uint RUD3_DEVICE_NOT_FOUND = 0x0002;
        internal const uint RUD3_DEVICE_CANNOT_OPEN = 0x0004;
        internal const uint RUD3_INVALID_BUFFER_SIZE = 0x0005;
        internal const uint RUD3_EPSO_ERROR = 0x0006;
        internal const uint RUD3_USB_HID_ERROR = 0x0007;
        internal const uint RUD3_TIMEOUT = 0x0008;
        /// <summary>
        /// Message turns this into EvdeZaCardNotFoundException, so callers see it as an exception
        /// rather than an empty read.
        /// </summary>
        internal const uint RUD3_CARD_NOT_FOUND = 0x0009;
        internal const uint RUD3_DEVICE_CANNOT_CLOSE = 0x000A;
        internal const uint RUD3_WRITE_ERROR = 0x000B;
        internal const uint RUD3_READ_ERROR = 0x000C;

        //Parameters functions
        //deviceType
        internal const uint FTD_UNKNOW = 0;
        internal const uint FTD_RUD3 = 3;

        //deviceCount
        internal const ushort ALL_DEVICES = 0;

        /// <summary>
        /// StringBuilder arguments are marshalled as writable character buffers sized by their
        /// capacity, and GetLibraryVersion passes that capacity (64) as Length.
        /// </summary>
        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3LibVer(StringBuilder Version, int Length);

        /// <summary>
        /// DeviceCount is written back by the native call; getDevices treats RUD3_DEVICE_NOT_FOUND
        /// together with a count of 0 as an empty device list.
        /// </summary>
        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3GetDeviceCount(ref uint DeviceCount, ushort DeviceType);

        /// <summary>
        /// getDevices passes a zero-based position here, from 0 up to the count minus one; no
        /// buffer length is passed, so the capacity of the SerialNumber builder (126 in getDevices)
        /// is the only size given.
        /// </summary>
        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3GetSerialNumber(uint DeviceCount, ushort DeviceType, StringBuilder SerialNumber);

        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3GetIndex(StringBuilder SerialNumber, uint DeviceCount);

        /// <summary>
        /// getDevices calls this and rud3GetPort only after rud3GetSerialNumber succeeds, passing
        /// the filled serial-number builder back in as input.
        /// </summary>
        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3GetDescriptionBySerialNumber(StringBuilder SerialNumber, StringBuilder Description);

        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3GetDescriptionByIndex(uint DeviceIndex, StringBuilder Description);

        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3GetPort(StringBuilder SerialNumber, StringBuilder Port);

        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3GetDeviceType(StringBuilder SerialNumber, uint DeviceType);

        /// <summary>
        /// The handle is written through the ref argument; UsbReader passes its static field, so
        /// every UsbReader instance shares the one opened handle.
        /// </summary>
        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3Open(ref IntPtr RudHandle, StringBuilder SerialNumber);

        /// <summary>
        /// UsbReader zeroes its handle after this call whatever code it returns.
        /// </summary>
        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3Close(ref IntPtr RudHandle);

        /// <summary>
        /// BuffLength is the string's character count (data.Length in UsbReader.Write); the written
        /// count comes back through the out parameter, and Write ignores it.
        /// </summary>
        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3Write(ref IntPtr RudHandle, string Buff, uint BuffLength, out uint NumberOfByteWriten, uint TimeOut);

        /// <summary>
        /// UsbReader.Read passes 64 as BuffLength to match its builder's capacity, then cuts the
        /// builder to the returned count.
        /// </summary>
        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3Read(ref IntPtr RudHandle, StringBuilder Buff, uint BuffLength, out uint NumberOfByteReaden, uint TimeOut);

        #region Overload funtion

        /// <summary>
        /// Both overloads pass ALL_DEVICES (0) as DeviceType; they differ from the externs only by
        /// argument count.
        /// </summary>
        public static uint rud3GetDeviceCount(ref uint DeviceCount) { return rud3GetDeviceCount(ref DeviceCount, ALL_DEVICES);}
        public static uint rud3GetSerialNumber(uint DeviceCount, StringBuilder SerialNumber) { return rud3GetSerialNumber(DeviceCount, ALL_DEVICES,SerialNumber); }

        #endregion Overload funtion
    }

    /// <summary>
    /// One exception type per RUD3_* code. All of them derive from ApplicationException, so they
    /// share no common EvdeZa base type.
    /// </summary>
    public class EvdeZaCardNotFoundException : ApplicationException
    {
        /// <summary>
        /// The three constructors pass through to ApplicationException; UsbReader.Message uses only
        /// the message form, and EvdeZaException is the only class here built with an inner
        /// exception.
        /// </summary>
        public EvdeZaCardNotFoundException()
            : base()
        {
        }
        public EvdeZaCardNotFoundException(string message)
            : base(message)
        {
        }
        public EvdeZaCardNotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
    /// <summary>
    /// Thrown for RUD3_DEVICE_CANNOT_CLOSE (0x000A), which Disconnect can produce after it has
    /// already cleared the handle.
    /// </summary>
    public class EvdeZaDeviceCloseException : ApplicationException
    {
        public EvdeZaDeviceCloseException()
            : base()
        {
        }
        public EvdeZaDeviceCloseException(string message)
            : base(message)
        {
        }
        public EvdeZaDeviceCloseException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
    /// <summary>
    /// Thrown for RUD3_DEVICE_NOT_FOUND (0x0002) except in getDevices, which turns that code into
    /// an empty list when the count is zero.
    /// </summary>
    public class EvdeZaDeviceNotFoundException : ApplicationException
    {
        public EvdeZaDeviceNotFoundException()
            : base()
        {
        }
        public EvdeZaDeviceNotFoundException(string message)
            : base(message)
        {
        }
        public EvdeZaDeviceNotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
    /// <summary>
    /// Thrown for RUD3_DEVICE_CANNOT_OPEN (0x0004) after Connect has already reset the handle and
    /// flag.
    /// </summary>
    public class EvdeZaDeviceOpenException : ApplicationException
    {
        public EvdeZaDeviceOpenException()
            : base()
        {
        }
        public EvdeZaDeviceOpenException(string message)
            : base(message)
        {
        }
        public EvdeZaDeviceOpenException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
    public class EvdeZaEpsoException : ApplicationException
    {
        public EvdeZaEpsoException()
            : base()
        {
        }
        public EvdeZaEpsoException(string message)
            : base(message)
        {
        }
        public EvdeZaEpsoException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
    /// <summary>
    /// UsbReader throws this from its catch blocks; it carries the caught exception's message and
    /// that exception's own InnerException, so the caught exception itself is not kept as the inner
    /// exception.
    /// </summary>
    public class EvdeZaException : ApplicationException
    {
        public EvdeZaException()
            : base()
        {
        }
        public EvdeZaException(string message)
            : base(message)
        {
        }
        public EvdeZaException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
    /// <summary>
    /// Thrown for RUD3_USB_HID_ERROR (0x0007).
    /// </summary>
    public class EvdeZaHidLibraryException : ApplicationException
    {
        public EvdeZaHidLibraryException()
            : base()
        {
        }
        public EvdeZaHidLibraryException(string message)
            : base(message)
        {
        }
        public EvdeZaHidLibraryException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
    /// <summary>
    /// Thrown for RUD3_INVALID_BUFFER_SIZE (0x0005).
    /// </summary>
    public class EvdeZaInvalidBufferSizeException : ApplicationException
    {
        public EvdeZaInvalidBufferSizeException()
            : base()
        {
        }
        public EvdeZaInvalidBufferSizeException(string message)
            : base(message)
        {
        }
        public EvdeZaInvalidBufferSizeException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
    /// <summary>
    /// Thrown for the generic RUD3_ERROR (0x0001); this class is separate from EvdeZaException,
    /// which wraps managed exceptions.
    /// </summary>
    public class EvdeZaLibraryException : ApplicationException
    {
        public EvdeZaLibraryException()
            : base()
        {
        }
        public EvdeZaLibraryException(string message)
            : base(message)
        {
        }
        public EvdeZaLibraryException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
    public class EvdeZaReadException : ApplicationException
    {
        public EvdeZaReadException()
            : base()
        {
        }
        public EvdeZaReadException(string message)
            : base(message)
        {
        }
        public EvdeZaReadException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
    /// <summary>
    /// Thrown for RUD3_TIMEOUT (0x0008), which can follow the READ_TIME_OUT or WRITE_TIME_OUT
    /// limits that UsbReader passes to the native calls.
    /// </summary>
    public class EvdeZaTimeOutException : ApplicationException
    {
        public EvdeZaTimeOutException()
            : base()
        {
        }
        public EvdeZaTimeOutException(string message)
            : base(message)
        {
        }
        public EvdeZaTimeOutException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
    public class EvdeZaWriteException : ApplicationException
    {
        public EvdeZaWriteException()
            : base()
        {
        }
        public EvdeZaWriteException(string message)
            : base(message)
        {
        }
        public EvdeZaWriteException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
