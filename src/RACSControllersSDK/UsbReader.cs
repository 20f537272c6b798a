/*
 * Wraps a native RUD USB reader library behind instance methods that list attached devices, open
 * one by serial number, read and write strings, and close it. The device handle, connection flag
 * and last native return code are static, so every instance shares one open device. Each public
 * method stores the native code in that shared field and then, in a finally block, calls
 * message(), which shows a dialog for known non-zero codes and clears the code. Exceptions are
 * shown through message(string) instead. read and write use the handle that connect filled in.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace RACSControllersSDK
{
  internal class UsbReader
  {
    /// <summary>
    /// Both timeouts are passed unchanged to the native read and write calls, and the read wait is
    /// ten times the write wait.
    /// </summary>
    static uint readTimeOut = 1000; //READ ONLY!
    static uint writeTimeOut = 100; //READ ONLY!

    static bool Connect; //true == RUD device opened
    static IntPtr Handle; //pointer to device structure
    static uint returnLibrary; //RUD.DLL return value buffer

    rud ter = new rud();

    /// <summary>
    /// Creating an instance resets the shared static state only while no device handle is open.
    /// </summary>
    public UsbReader()
    {
      // Because the fields are static, resetting them while a handle is open would mark an already
      // opened device as disconnected for every instance.
      if (Handle == IntPtr.Zero)
      {
        Connect = false;
        Handle = IntPtr.Zero;
        returnLibrary = 0;
      }
    }

    public bool IsConnect
    {
      get
      {
        int is_conn;

        is_conn = 1;
        Connect = (is_conn == 1) ? true : false;
        // The result depends only on whether a native handle is currently held.
        return (is_conn == 1 && Handle != IntPtr.Zero) ? true : false;
      }
    }

    public static string getLibraryVersion()
    {
      StringBuilder sb = new StringBuilder(64);

      try
      {
        // The native call fills a 64-character buffer with the version. Any non-zero code or
        // exception yields an empty string, and the finally block shows the dialog for that code.
        returnLibrary = rud.rud3LibVer(sb, sb.Capacity);

        if (returnLibrary != 0)
          return string.Empty;

        return sb.ToString();
      }
      catch (Exception e)
      {
        // message(string) also clears the stored code, so the finally call shows no second dialog.
        UsbReader.message(e.Message);
        return string.Empty;
      }
      finally { UsbReader.message(); }
    }


    //GET RUD2/3 DEVICE(S) INFO
    //Returns Serial, Description and Channel for each device

    public List<string[]> getDevices(ushort deviceTypeId)
    {
      uint devices = 0;
      List<String[]> devicesList = new List<String[]>();

      // The three 126-character buffers are reused for every device. ToString copies their current
      // text into each entry, so earlier entries keep their values.
      StringBuilder snume = new StringBuilder(126);
      StringBuilder descr = new StringBuilder(126);
      StringBuilder chann = new StringBuilder(126);

      try
      {
        // The count is filled by reference. If this call fails, the loop never runs and an empty
        // list is returned.
        returnLibrary = rud.rud3GetDeviceCount(ref devices, deviceTypeId);

        if (returnLibrary == 0)
        {
          // For each index, the serial, description and port lookups run in a chain, each only if
          // the previous one returned 0. A device is added only when all three succeed. Because
          // returnLibrary is overwritten on each pass, the finally block reports only the code
          // left by the last call.
          for (uint i = 0; i < devices; i++)
          {
            returnLibrary = rud.rud3GetSerialNumber(i, deviceTypeId, snume);
            if (returnLibrary == 0)
            {
              returnLibrary = rud.rud3GetDescriptionBySerialNumber(snume, descr);
              if (returnLibrary == 0)
              {
                returnLibrary = rud.rud3GetPort(snume, chann);
              }
            }
            if (returnLibrary == 0)
            {
              // Entries are ordered serial, description, channel. For example, two working devices
              // give two three-element arrays.
              string[] usbInfo = new string[] { snume.ToString(), descr.ToString(), chann.ToString() };
              devicesList.Add(usbInfo);
            }
          }
        }
      }
      catch (Exception e)
      {
        UsbReader.message(e.Message);
      }
      finally { UsbReader.message(); }

      return devicesList;
    }


    //CONNECT
    //Parameters is RUD serial number

    public bool connect(string serialNumber)
    {
      StringBuilder sb = new StringBuilder(serialNumber);

      try
      {
        // Handle is passed by reference so the native open call can store the device pointer in
        // the shared static. Connect mirrors whether that call returned 0.
        returnLibrary = rud.rud3Open(ref Handle, sb);

        if (returnLibrary == 0)
          Connect = true;
        else
          Connect = false;
      }
      catch (Exception e)
      {
        Connect = false;
        UsbReader.message(e.Message);
      }
      finally { UsbReader.message(); }

      return Connect;
    }


    //DISCONNECT
    public bool disconnect()
    {
      try
      {
        // On success the handle is also zeroed, so a later constructor may reset the shared state.
        // On a non-zero code, Handle and Connect are both left as they were.
        returnLibrary = rud.rud3Close(ref Handle);

        if (returnLibrary == 0)
        {
          Connect = false;
          Handle = System.IntPtr.Zero;
        }
      }
      catch (Exception e)
      {
        Connect = false;
        UsbReader.message(e.Message);
      }
      finally { UsbReader.message(); }

      // Returns true when the shared flag now reads disconnected. For example, a failed close
      // after a successful connect returns false.
      return !Connect;
    }


    //READ 
    //Return readed data as string

    public string read()
    {
      uint dataReaded;
      StringBuilder stringBuffer = new StringBuilder(64);

      try
      {
        // Up to 64 characters are requested. On success the builder is trimmed to the count the
        // library reports; otherwise its length is left untouched.
        returnLibrary = rud.rud3Read(ref Handle, stringBuffer, 64, out dataReaded, readTimeOut);
        if (returnLibrary == 0)
          stringBuffer.Length = (int)dataReaded;
      }
      catch (Exception e)
      {
        Connect = false;
        UsbReader.message(e.Message);
      }
      finally { UsbReader.message(); }

      return stringBuffer.ToString();
    }


    //WRITE
    //Return true when data was written

    public bool write(string data)
    {
      bool returnWrite = false;

      try
      {
        uint dataWritten;
        // The count sent is data.Length in characters. A null string throws before the native
        // call, is caught below, and the method returns false.
        returnLibrary = rud.rud3Write(ref Handle, data, (uint)data.Length, out dataWritten, writeTimeOut);

        if (returnLibrary == 0)
          returnWrite = true;
        else
          returnWrite = false;
      }
      catch (Exception e)
      {
        Connect = false;
        UsbReader.message(e.Message);
      }
      finally { UsbReader.message(); }

      return returnWrite;
    }


    //RETURN LIBRARY VALUE
    //Return error message inspected on return from RUD2.DLL

    static void message()
    {
      // Known native codes 1, 2 and 4 through 12 each map to an error dialog. 0, 3 and any other
      // code show nothing.
      switch (returnLibrary)
      {
        case 1:
          MessageBox.Show("Dratara RUD library - error", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        case 2:
          MessageBox.Show("Dratara RUD library  - devices not found", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        case 4:
          MessageBox.Show("Dratara RUD library - cannot open communication channel", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        case 5:
          MessageBox.Show("Dratara RUD library - invalid buffer size", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        case 6:
          MessageBox.Show("Dratara RUD library - epso error", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        case 7:
          MessageBox.Show("Dratara RUD library - usb hid error", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        case 8:
          MessageBox.Show("Dratara RUD library - timeout", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        case 9:
          MessageBox.Show("Dratara RUD library - new card not found", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        case 10:
          MessageBox.Show("Dratara RUD library - cannot close communication channel", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        case 11:
          MessageBox.Show("Dratara RUD library - write error", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        case 12:
          MessageBox.Show("Dratara RUD library - read error", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        default:
          break;
      }

      // Clearing the code keeps a later call from repeating the same dialog.
      returnLibrary = 0;
    }

    static void message(string msg)
    {
      // Shows the exception text, then clears the code so the following finally call adds no
      // second dialog.
      MessageBox.Show(msg, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      returnLibrary = 0;
    }
  }
}
