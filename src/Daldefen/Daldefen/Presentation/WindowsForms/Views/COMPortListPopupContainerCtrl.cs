/*
 * Builds a drop-down list of serial ports for picking one by number. FillSource first asks the
 * FTDI driver for devices that expose a virtual COM port and whose description contains "UT-2". It
 * then adds every other port the system reports as a generic RS485 converter and binds the merged
 * set as pairs of COM name and device name. Clicking an entry raises ClosePopupHandler so the
 * hosting editor can close, and SelectedComPort turns the chosen key into its port number.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using FTD2XX_NET;
using FTChipID;
using System.Windows.Forms;
using System.IO.Ports;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class COMPortListPopupContainerCtrl : PopupContainerControl
    {
        ListBoxControl listBoxControl1;

        public int SelectedComPort
        {
            get
            {
                if (listBoxControl1 != null && listBoxControl1.SelectedItem != null)
                {
                    // Items are the KeyValuePair entries bound in FillSource, so "COM12" becomes
                    // "12" and then 12. A key that doesn't parse leaves res at 0, the same value
                    // returned when nothing is selected.
                    string intStr = ((KeyValuePair<string, string>)listBoxControl1.SelectedItem).Key.Replace("COM", "");
                    int res = 0;
                    int.TryParse(intStr, out res);
                    return res;
                }
                else
                    return 0;
            }
        }

        public event EventHandler ClosePopupHandler;

        protected virtual void OnClosePopupHandler(EventArgs e)
        {
            EventHandler handler = ClosePopupHandler;
            if (handler != null)
            {
                handler(this, e);
            }
        }        

        private System.ComponentModel.IContainer components = null;

        public COMPortListPopupContainerCtrl()
        {
            InitializeComponent();
            listBoxControl1 = new ListBoxControl();
            listBoxControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            listBoxControl1.Click += listBoxControl1Click;
            Controls.Add(listBoxControl1);
        }

        /// <summary>
        /// FIll source with available COM POrts
        /// </summary>
        public void FillSource()
        {
            List<SerialPortDescriptor> serialDevicesList = SerialPortNames();

            // Passing the FTDI list lets OtherSerials skip ports it already holds, so each COM
            // name is unique when it is used as a dictionary key below.
            serialDevicesList.AddRange(OtherSerials(serialDevicesList));  //lista innch portow ZAWIERAJACA konwertery

            Dictionary<string, string> temp = new Dictionary<string, string>();
            foreach (SerialPortDescriptor s in serialDevicesList)
            {
                // Dictionary.Add throws ArgumentException on a repeated COM name. The key is what
                // SelectedComPort parses, and the value is the device name.
                temp.Add(s.COMPort, s.DeviceName);
            }
            listBoxControl1.DataSource = temp;
            listBoxControl1.MultiColumn = false;  //ustawiamy by nie wyswietlal sie w kolumnie pozioma (od lewa do prawa)
            //ale w jednej kolumnie od gory              
        }

        void listBoxControl1Click(object sender, EventArgs e)
        {
            // A click on empty space leaves SelectedIndex at -1, so the popup stays open until a
            // real entry is picked.
            if (listBoxControl1.SelectedIndex < 0)
            {
                return;
            }
            else
            {
                OnClosePopupHandler(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Pobierz liste dostepnych serial portow
        /// </summary>
        /// <returns></returns>
        public static List<SerialPortDescriptor> SerialPortNames()
        {
            FTDI ftdi = null;
            int chipID = 0;
            // Its length of 50 matches the size argument passed with it to GetDeviceSerialNumber.
            string serialPort = "01234567890123456789012345678901234567890123456789";

            List<SerialPortDescriptor> temp = new List<SerialPortDescriptor>();

            uint ftdiDeviceCount = 0;
            FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;

            // Create new instance of the FTDI device class
            ftdi = new FTDI();

            // Determine the number of FTDI devices connected to the machine
            ftStatus = ftdi.GetNumberOfDevices(ref ftdiDeviceCount);
            uint ldeciveid = 0;
            ftdi.GetDeviceID(ref ldeciveid);
            // Create the device information list
            FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = null;
            // Sized from the count reported just above. With no devices the array is empty, the
            // loop is skipped and an empty list comes back.
            ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[ftdiDeviceCount];

            // Populate our device list
            ftStatus = ftdi.GetDeviceList(ftdiDeviceList);
            //now iterate through the list and print out the serial and description
            for (uint i = 0; i < ftdiDeviceCount; i++)
            {
                // Closes whichever device the previous pass opened before the next one is opened.
                ftdi.Close(); // disconect from last device
                try
                {
                    // Errors from the chip ID library are swallowed, so chipID then keeps the
                    // value read for the previous device, or 0 on the first pass.
                    ChipID.GetDeviceSerialNumber((int)i, ref serialPort, 50);
                    ChipID.GetDeviceChipID((int)i, ref chipID);
                }
                catch { }
                ftStatus = ftdi.OpenBySerialNumber(ftdiDeviceList[i].SerialNumber);
                // A device with no serial number is opened by index instead. If that reports not
                // opened, the whole scan restarts, and its result replaces the list built so far.
                if (ftdiDeviceList[i].SerialNumber == String.Empty)
                {
                    ftStatus = ftdi.OpenByIndex(i);
                    if (ftStatus == FTDI.FT_STATUS.FT_DEVICE_NOT_OPENED)
                    {
                        return SerialPortNames();
                    }
                }

                string comPort;
                ftdi.GetCOMPort(out comPort);
                // An empty COM name means the device has no virtual COM port, so it is left out.
                // Of the rest, only descriptions containing "UT-2" are kept.
                if (comPort != String.Empty)
                {
                    string deviceDescription = ftdiDeviceList[i].Description;
                    if (deviceDescription.Contains("UT-2"))
                    {
                        // The driver's description becomes the device name and "UT-2USB" the
                        // description. The chip ID is written in upper-case hex, so 43981 gives
                        // "ABCD".
                        SerialPortDescriptor spd = new SerialPortDescriptor(deviceDescription, "UT-2USB", comPort, ftdiDeviceList[i].SerialNumber, chipID.ToString("X"));
                        temp.Add(spd);
                    }
                }
            }
            ftdi.Close();
            return temp;
        }

        /// <summary>
        /// Wyciagniecie portow RS za pomoca GetPortNames
        /// </summary>
        /// <param name="ut2ftdiss">lista deskryptorow urzadzen FTDI do odsiania ich z listy COM portow w systemie i mozliwosci wkabrania z zews wylacznie konwertki</param>
        /// <returns>lista deskryptorow serial portow w systemie z wyliczonymi RS485 (bez UT-2)</returns>
        public static List<SerialPortDescriptor> OtherSerials(List<SerialPortDescriptor> ut2ftdiss)
        {

            List<SerialPortDescriptor> temp = new List<SerialPortDescriptor>();
            var ports = SerialPort.GetPortNames();
            foreach (string srport in ports)
            {
                // With a null or empty FTDI list every system port is added. Otherwise a port is
                // added only if no FTDI descriptor has the same COM name: system ports COM3 and
                // COM5, with COM5 already found by the FTDI scan, yield just COM3.
                if (ut2ftdiss != null && ut2ftdiss.Count > 0)
                {
                    SerialPortDescriptor spDesc = ut2ftdiss.FirstOrDefault(ut => ut.COMPort == srport);
                    if (spDesc == null)
                    {
                        SerialPortDescriptor spd = new SerialPortDescriptor("RS485 Converter", "RS485 Converter", srport, String.Empty, String.Empty);
                        temp.Add(spd);
                    }
                }
                else
                {
                    SerialPortDescriptor spd = new SerialPortDescriptor("RS485 Converter", "RS485 Converter", srport, String.Empty, String.Empty);
                    temp.Add(spd);
                }
            }

            return temp;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }

    /// <summary>
    /// Deskryptor portu szeregowego
    /// </summary>
    public class SerialPortDescriptor
    {
        private string _deviceName;
        private string _description;
        private string _comPort;
        private string _ftdiserial;
        private string _ftdichipid;

        /// <summary>
        /// Arguments are stored in this order: device name, description, COM port, FTDI serial,
        /// chip ID. They are read-only afterwards.
        /// </summary>
        public SerialPortDescriptor(string devName, string descr, string comport, string ftdi, string chipID)
        {
            _deviceName = devName;

            _description = descr;

            _comPort = comport;

            _ftdiserial = ftdi;

            _ftdichipid = chipID;
        }

        public string DeviceName { get { return _deviceName; } }

        public string Description { get { return _description; } }

        public string COMPort { get { return _comPort; } }

        public string FTDISerial { get { return _ftdiserial; } }

        public string FTDIChipID { get { return _ftdichipid; } }
    }

}
