/*
 * Holds one controller's identity, network endpoint, subsystem, comments and flags, together with
 * the configuration record that describes its settings. Every constructor creates that record with
 * the controller's address as its reader ID. SetTAType and SetTermTAType write into the record,
 * and create one first if it has been set to null. Controllers sort in ascending order of address
 * through CompareTo.
 */
using System;

namespace RACSControllersSDK
{
    public class RACSController :IComparable<RACSController>
    {
        private string _name;
        private string _taid;
        private int _ctrlPointID;
        private int _address;

        private RACSControllerType _ctrlType;
        private string _ipAddress;
        private int _port;
        private int _subsystem;
        private string _custComment1;
        private string _custComment2;
        private RacsConfigRecord _configurationRecord;
        private bool _isActive;
        private bool _hasExternalTerminal;

        /// <summary>
        /// Used when the controller is reached over IP; the other constructors leave the IP address
        /// null and the port 0, so IPAddress then reads as an empty string.
        /// </summary>
        public RACSController(string name, RACSControllerType tp, int adr, string ipadr, int ipport)
        {
            _ctrlType = tp;
            _name = name;
            _address = adr;
            _subsystem = 0;
            _ipAddress = ipadr;
            _port = ipport;
            // The record takes the address only here; changing Address later does not change the
            // record's ReaderId.
            _configurationRecord = new RacsConfigRecord(_address);
        }  //constructor 

        public RACSController(RACSControllerType tp, string name, int adr)
        {
            _ctrlType = tp;
            _address = adr;
            _name = name;
            _subsystem = 0;
            _configurationRecord = new RacsConfigRecord(_address);
        }   //constructor-used in USB mode for new controller

        /// <summary>
        /// Same as the USB-mode constructor, except that the subsystem comes from the caller
        /// instead of being 0.
        /// </summary>
        public RACSController(int subsyst, RACSControllerType tp, string name, int adr)
        {
            _ctrlType = tp;
            _address = adr;
            _name = name;
            _subsystem = subsyst;
            _configurationRecord = new RacsConfigRecord(_address);
        }      //constructor

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }    //Name

        public string IPAddress
        {
            get { return _ipAddress ?? ""; }
            set { _ipAddress = value; }
        }    //IPAddress

        public int IpPort
        {
            get { return _port; }
            set { _port = value; }
        }    //IPPort

        public int ControlPointId
        {
            get { return _ctrlPointID; }
            set { _ctrlPointID = value; }
        }    //ControlPointID

        public int Address
        {
            get { return _address; }
            set { _address = value; }
        }    //Address
        /// <summary>
        /// Stores ta as the record's Type, replacing the default of 32. When the field is null, a
        /// new record keyed by the current address is created and kept, unlike the fallback in the
        /// Configuration getter.
        /// </summary>
        public void SetTAType(int ta)
        {
            if (_configurationRecord != null)
            {
                this.Configuration.Type = ta;
            }
            else
            {
                _configurationRecord = new RacsConfigRecord(_address);
                _configurationRecord.Type = ta;
            }
        }   //SetTAType
        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        public int Subsystem
        {
            get { return _subsystem; }
            set { _subsystem = value; }
        }    //Subsystem

        public string CustComment1
        {
            get { return _custComment1 ?? (string.Empty); }
            set { _custComment1 = value; }
        }  //CustomComment1

        public string CustComment2
        {
            get { return _custComment2 ?? (string.Empty); }
            set { _custComment2 = value; }
        }  //CustomComment2


        public string TAID
        {
            get { return _taid; }
            set { _taid = value; }
        }    //TAID
        public void SetTermTAType(int ta)
        {
            if (_configurationRecord != null)
            {
                this.Configuration.TermDaldefenType = ta;
            }
            else
            {
                _configurationRecord = new RacsConfigRecord(_address);
                _configurationRecord.TermDaldefenType = ta;
            }
        }  //SetTermTAType
        /// <summary>
        /// With no record held, the getter returns a new record keyed by the current address
        /// without storing it. Each such call gives a separate object until the setter, SetTAType
        /// or SetTermTAType assigns one.
        /// </summary>
        public RacsConfigRecord Configuration
        {
            get { return _configurationRecord ?? (new RacsConfigRecord(_address)); }
            set { _configurationRecord = value; }
        }//Configuration

        public bool TerminalPresent
        {
            get { return _hasExternalTerminal; }
            set { _hasExternalTerminal = value; }
        }  // TerminalPresent
        public RACSControllerType ControllerType
        {
            get { return _ctrlType; }
        }  //ControllerType

        /// <summary>
        /// Orders by address alone, so two controllers with equal addresses compare as equal; for
        /// example, addresses 3 and 7 give a negative result.
        /// </summary>
        public int CompareTo(RACSController other)
        {
            return _address.CompareTo(other._address);
        }  //CompareTo
    }   //RACSController
}  //namespace RACSControllersSDK
