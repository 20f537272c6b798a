/*
 * Keeps one reader's full configuration: its reader ID, lists of users, function keys, TA types,
 * inputs, outputs, LCD strings and custom options, and scalar door and clock settings with fixed
 * defaults. Each list has a Find helper used by an Exists check and by two Add forms. One form
 * takes a ready object; the other builds one from values or updates the entry that already has
 * that ID. Adding re-sorts the list by the element type's default comparison, and ConfString or
 * BasicConfString sorts again before writing everything as Key=Value lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RACSControllersSDK
{
    public class RacsConfigRecord
    {

        /// <summary>
        /// Neither constructor sets this and neither ConfString nor BasicConfString writes it, so
        /// it holds the enum's zero value until assigned.
        /// </summary>
        public RACSControllerType ReaderType { get; set; }


        /// <summary>
        /// Is -1 after the parameterless constructor, otherwise the value passed in; written as the
        /// ReaderID line.
        /// </summary>
        private int _readerId;
        private List<RACSUser> _userList;
        private List<RACSInput> _inputLines;
        private List<RACSOutput> _outputLines;
        private List<RACSFunctionKey> _functionKeys;
        private List<RACSLCDString> _lcdlines;
        private List<RACSTAType> _taTypes;
        private List<RACSCustomOption> _customOptions;

        private int _type;
        private bool _fdTestRtc;
        private bool _winterSummerTime;
        private int _termExitType;
        private int _andNormalMode;
        private int _wiegTermType;
        private int _andModeId0;
        private bool _enbOpenTmMin;
        private int _openTime;
        private int _openDoorDelay;
        private int _timeToClose;
        private bool _fdRel1Cancel;
        private bool _lockAfterClosing;
        private bool _noEntryOnClosed;
        private bool _timeLock;
        private bool _forbidDuress;
        private bool _rtcSynchro;

        /// <summary>
        /// Leaves the reader ID at -1; every other default matches the constructor that takes an
        /// ID.
        /// </summary>
        public RacsConfigRecord() 
        { 
            _readerId = -1;
            _userList = new List<RACSUser>();
            _inputLines = new List<RACSInput>();
            _outputLines = new List<RACSOutput>();
            _functionKeys = new List<RACSFunctionKey>();
            ExternTermFunctionKeys = new List<RACSFunctionKey>();
            _lcdlines = new List<RACSLCDString>();
            _taTypes = new List<RACSTAType>();
            _customOptions = new List<RACSCustomOption>();
            // Type and TermDaldefenType both start at 32. RACSController.SetTAType and SetTermTAType
            // overwrite them.
            _type = 32;
            TermDaldefenType = 32;
            _fdTestRtc = false;
            _winterSummerTime = true;
            _termExitType = 1;
            _andNormalMode = 0;
            _wiegTermType = 1;
            _andModeId0 = 0;
            _enbOpenTmMin = false;
            _openTime = 4;
            _openDoorDelay = 0;
            _timeToClose = 9;
            _fdRel1Cancel = true;
            _lockAfterClosing = false;
            _noEntryOnClosed = false;
            _timeLock = false;
            _forbidDuress = false;
            _rtcSynchro = false;
        }  //constructor without parameters

        /// <summary>
        /// RACSController calls this with its address. Lists start empty and scalars get the same
        /// defaults as the parameterless constructor, for example OpenTime 4 and TimeToClose 9,
        /// with WinterSummerTime and FdRel1Cancel true.
        /// </summary>
        public RacsConfigRecord(int rdrId) 
        {
            _readerId = rdrId;
            _userList = new List<RACSUser>();
            _inputLines = new List<RACSInput>();
            _outputLines = new List<RACSOutput>();
            _functionKeys = new List<RACSFunctionKey>();
            ExternTermFunctionKeys = new List<RACSFunctionKey>();
            _lcdlines = new List<RACSLCDString>();
            _taTypes = new List<RACSTAType>();
            _customOptions = new List<RACSCustomOption>();
            _type = 32;
            TermDaldefenType = 32;
            _fdTestRtc = false;
            _winterSummerTime = true;
            _termExitType = 1;
            _andNormalMode = 0;
            _wiegTermType = 1;
            _andModeId0 = 0;
            _enbOpenTmMin = false;
            _openTime = 4;
            _openDoorDelay = 0;
            _timeToClose = 9;
            _fdRel1Cancel = true;
            _lockAfterClosing = false;
            _noEntryOnClosed = false;
            _timeLock = false;
            _forbidDuress = false;
            _rtcSynchro = false;
        }  //constructor with parameters

        /// <summary>
        /// Builds the full configuration text, one "Key=Value" line per setting, each ending in
        /// CRLF. The ReaderID line comes first. After it come users, Type, TermDALDEFENType, function
        /// keys, TA types, inputs, outputs, LCD strings and custom options, and the fixed flags
        /// come last. Every list is sorted in place here, so calling this method reorders the
        /// stored lists.
        /// </summary>
        public string ConfString()
        {
            string wrest = string.Empty;
            // The ReaderID line is always first. An empty configuration still yields it, the Type
            // and TermDALDEFENType lines and all the fixed flags.
            wrest = string.Format("{0}ReaderID={1}\r\n", wrest, _readerId);
            _userList.Sort();
            // Aggregate appends each user's own ConfString plus CRLF to the text built so far; an
            // empty list leaves the text unchanged.
            wrest = _userList.Aggregate(wrest, (current, usr) => String.Format("{0}{1}\r\n", current, usr.ConfString()));
            wrest = string.Format("{0}Type={1}\r\n", wrest, _type);
            wrest = string.Format("{0}TermDALDEFENType={1}\r\n", wrest, TermDaldefenType);

            // Each list below is sorted in place before it is written, so output follows each
            // element type's comparison; custom options, for example, come out highest number
            // first.
            _functionKeys.Sort();
            wrest = _functionKeys.Aggregate(wrest, (current, fk) => String.Format("{0}{1}\r\n", current, fk.ConfString()));

            _taTypes.Sort();
            wrest = _taTypes.Aggregate(wrest, (current, ta) => String.Format("{0}{1}\r\n", current, ta.ConfString()));

            _inputLines.Sort();
            wrest = _inputLines.Aggregate(wrest, (current, io) => String.Format("{0}{1}\r\n", current, io.ConfString()));

            _outputLines.Sort();
            wrest = _outputLines.Aggregate(wrest, (current, rel) => String.Format("{0}{1}\r\n", current, rel.ConfString()));

            _lcdlines.Sort();
            wrest = _lcdlines.Aggregate(wrest, (current, lcdstr) => String.Format("{0}{1}\r\n", current, lcdstr.ConfString()));

            _customOptions.Sort();
            wrest = _customOptions.Aggregate(wrest, (current, custopt) => String.Format("{0}{1}\r\n", current, custopt.ConfString()));

            // A bool formatted this way prints as True or False, so the defaults give
            // FdTestRTC=False and WinterSummerTime=True.
            wrest = string.Format("{0}FdTestRTC={1}\r\n", wrest, _fdTestRtc);
            wrest = string.Format("{0}WinterSummerTime={1}\r\n", wrest, _winterSummerTime);
            wrest = string.Format("{0}TermEXITType={1}\r\n", wrest, _termExitType);
            wrest = string.Format("{0}ANDNormalMode={1}\r\n", wrest, _andNormalMode);
            wrest = string.Format("{0}WiegTermType={1}\r\n", wrest, _wiegTermType);
            wrest = string.Format("{0}ANDMode_ID0={1}\r\n", wrest, _andModeId0);
            wrest = string.Format("{0}EnbOpenTmMin={1}\r\n", wrest, _enbOpenTmMin);
            wrest = string.Format("{0}OpenTime={1}\r\n", wrest, _openTime);
            wrest = string.Format("{0}OpenDoorDelay={1}\r\n", wrest, _openDoorDelay);
            wrest = string.Format("{0}TimeToClose={1}\r\n", wrest, _timeToClose);
            wrest = string.Format("{0}FdRel1Cancel={1}\r\n", wrest, _fdRel1Cancel);
            wrest = string.Format("{0}LockAfterClosing={1}\r\n", wrest, _lockAfterClosing);
            // Convert.ToInt16 writes this flag as 0 or 1 instead of True/False, and ForbidDuress
            // and RTCSynchro below are written the same way; the defaults give NoEntryOnClosed=0.
            wrest = string.Format("{0}NoEntryOnClosed={1}\r\n", wrest, Convert.ToInt16(_noEntryOnClosed));
            wrest = string.Format("{0}TimeLock={1}\r\n", wrest, _timeLock);
            wrest = string.Format("{0}ForbidDuress={1}\r\n", wrest, Convert.ToInt16(_forbidDuress));
            wrest = string.Format("{0}RTCSynchro={1}\r\n", wrest, Convert.ToInt16(_rtcSynchro));

            return wrest;
        }    //ConfString

        /// <summary>
        /// Writes only the first part of ConfString: ReaderID, users, Type, TermDALDEFENType and
        /// function keys. The user and function key lists are sorted in place as well.
        /// </summary>
        public string BasicConfString()
        {
            string wrest = string.Empty;
            wrest = string.Format("{0}ReaderID={1}\r\n", wrest, _readerId);

            _userList.Sort();
            wrest = _userList.Aggregate(wrest, (current, usr) => String.Format("{0}{1}\r\n", current, usr.ConfString()));
            wrest = string.Format("{0}Type={1}\r\n", wrest, _type);
            wrest = string.Format("{0}TermDALDEFENType={1}\r\n", wrest, TermDaldefenType);

            _functionKeys.Sort();
            wrest = _functionKeys.Aggregate(wrest, (current, fk) => String.Format("{0}{1}\r\n", current, fk.ConfString()));

            return wrest;
        }    //BasicConfString

        /// <summary>
        /// Assigns a new empty list to every list field, including ExternTermFunctionKeys, instead
        /// of emptying the old ones. Lists obtained earlier through Users or TaTypes keep their old
        /// entries. The reader ID and scalar settings are not reset.
        /// </summary>
        public void Clear()
        {
            _userList = new List<RACSUser>();
            _inputLines = new List<RACSInput>();
            _outputLines = new List<RACSOutput>();
            _functionKeys = new List<RACSFunctionKey>();
            ExternTermFunctionKeys = new List<RACSFunctionKey>();
            _lcdlines = new List<RACSLCDString>();
            _taTypes = new List<RACSTAType>();
            _customOptions = new List<RACSCustomOption>();
        }     //Clear

        /// <summary>
        /// List.Find returns the first match or null, and a null result is what UserExists and the
        /// Add methods test for.
        /// </summary>
        public RACSUser FindUserOnList(int usrId)      //finds user on list with ID = usrId
        {
            return _userList.Find(u => u.ID == usrId);
        }    //FindUserOnList

        public bool UserExists(int usrId) //checks and returns true if user exists
        {
            return (FindUserOnList(usrId) != null);
        }    //UserExists

        /// <summary>
        /// Adds the user and re-sorts; a user whose ID is already listed raises
        /// RACS4ConfigurationExcDuplicateUser and leaves the list as it was.
        /// </summary>
        public void AddUser(RACSUser usr)
        {
            if (!(FindUserOnList(usr.ID) != null))
            {
                _userList.Add(usr);
                _userList.Sort();
            }
            else
            {
                //user Exists-throw exception duplicate user
                throw new RACS4ConfigurationExcDuplicateUser();
            }
        }    //AddUser

        /// <summary>
        /// For a new ID, a user is built from card and PIN. For a known ID, both card and PIN are
        /// overwritten through the two Modify methods, and each of them looks the user up again.
        /// </summary>
        public void AddUser(int usrid, string card, string pin)
        {
            RACSUser usr = FindUserOnList(usrid);
            if (usr == null)
            {
                usr = new RACSUser(usrid, card, pin);
                _userList.Add(usr);
                _userList.Sort();
            }
            else
            {
                ModifyUserCard(usrid, card);
                ModifyUserPin(usrid, pin);
            }
        }    //AddUser

        /// <summary>
        /// An unknown ID gets a new user with an empty card code; AddUser cannot throw here because
        /// the ID was just found absent.
        /// </summary>
        public void ModifyUserPin(int usrid, string pin)
        {
            RACSUser usr = FindUserOnList(usrid);
            if (usr != null)
            {
                usr.PIN = pin;
            }
            else
            {
                usr = new RACSUser(usrid, string.Empty, pin);
                AddUser(usr);
            }
        }   //ModifyUserPin

        /// <summary>
        /// Works like ModifyUserPin, but a missing user is created with an empty PIN.
        /// </summary>
        public void ModifyUserCard(int usrid, string card)
        {
            RACSUser usr = FindUserOnList(usrid);
            if (usr != null)
            {
                usr.CardCode = card;
            }
            else
            {
                usr = new RACSUser(usrid, card, string.Empty);
                AddUser(usr);
            }
        }   //ModifyUserCard

        public RACSTAType FindTaTypeOnList(int id)
        {
            return _taTypes.Find(ta => ta.ID == id);
        }    //FindTaTypeOnlist

        public bool TaTypeExists(int id)
        {
            return (FindTaTypeOnList(id) != null);
        }    //TaTypeExists

        /// <summary>
        /// Throws RACS4ConfigurationExcDuplicateTAType when the ID is already listed; otherwise
        /// adds the entry and re-sorts.
        /// </summary>
        public void AddTaType(RACSTAType taTp)
        {
            if (!(FindTaTypeOnList(taTp.ID) != null))
            {
                _taTypes.Add(taTp);
                _taTypes.Sort();
            }
            else
            {
                //taType Exists-throw exception duplicate TA type
                throw new RACS4ConfigurationExcDuplicateTAType();
            }
        }    //AddTaType

        /// <summary>
        /// Creates a TA type for a new ID or renames the existing one; unlike the object form, it
        /// never throws on a duplicate.
        /// </summary>
        public void AddTaType(int id, string name)
        {
            RACSTAType taTp = FindTaTypeOnList(id);
            if (taTp == null)
            {
                taTp = new RACSTAType(id, name);
                _taTypes.Add(taTp);
                _taTypes.Sort();
            }
            else
            {
                taTp.Name = name;
            }
        }    //AddTaType


        /// <summary>
        /// The setter stores the given list as is, without sorting or checking IDs; ConfString
        /// sorts it before writing.
        /// </summary>
        public List<RACSUser> Users
        {
            get { return _userList; }
            set { _userList = value; }
        }

        public List<RACSTAType> TaTypes
        {
            get { return _taTypes; }
            set { _taTypes = value; }
        }

        /// <summary>
        /// Gives the same result as AddTaType(id, name): renames the entry if present, otherwise
        /// creates and adds it, and the duplicate check cannot fire.
        /// </summary>
        public void ModifyTaName(int id, string name)
        {
            RACSTAType taTp = FindTaTypeOnList(id);
            if (taTp != null)
            {
                taTp.Name = name;
            }
            else
            {
                taTp = new RACSTAType(id, name);
                AddTaType(taTp);
            }
        }   //ModifyTaName

        public RACSLCDString FindLcdStringOnList(int id)
        {
            return _lcdlines.Find(lcds => lcds.ID == id);
        }   //FindLcdStringOnList

        public bool LcdStringExists(int id)
        {
            return (FindLcdStringOnList(id) != null);
        }   //LcdStringExists

        public void AddLcdString(RACSLCDString lcdstr)
        {
            if (!(FindLcdStringOnList(lcdstr.ID) != null))
            {
                _lcdlines.Add(lcdstr);
                _lcdlines.Sort();
            }
            else
            {
                //string Exists-throw exception duplicate LCD string
                throw new RACS4ConfigurationExcDuplicateLCDString();
            }
        }   //AddLcdString

        /// <summary>
        /// For an existing ID only the text is replaced, and the type argument is ignored.
        /// </summary>
        public void AddLcdString(int id, int type, string text)
        {
            RACSLCDString lcdstr = FindLcdStringOnList(id);
            if (lcdstr == null)
            {
                lcdstr = new RACSLCDString(id, type, text);
                _lcdlines.Add(lcdstr);
                _lcdlines.Sort();
            }
            else
            {
                lcdstr.LCDText = text;
            }
        }   //AddLcdString

        /// <summary>
        /// Replaces the text of an existing LCD string; a missing one is created with a type
        /// derived from its ID and then added.
        /// </summary>
        public void ModifyLcdText(int id, string text)
        {
            RACSLCDString lcdstr = FindLcdStringOnList(id);
            if (lcdstr != null)
            {
                lcdstr.LCDText = text;
            }
            else
            {
                // IDs from 100 upward give type 1, except 255, which gives 2 like every ID below
                // 100; for example, 120 gives 1, 255 gives 2 and 40 gives 2.
                int lype;
                if ((id >= 100) && (id != 255)) lype = 1;
                else lype = 2;
                lcdstr = new RACSLCDString(id, lype, text);
                AddLcdString(lcdstr);
            }
        }   //ModifyLcdText

        public RACSFunctionKey FindFunctionKeyOnList(int id)
        {
            return _functionKeys.Find(fk => fk.ID == id);
        }   //FindFunctionKeyOnList

        public bool FunctionKeyExists(int id)
        {
            return (FindFunctionKeyOnList(id) != null);
        }   //FunctionKeyExists

        /// <summary>
        /// A key whose ID is already listed throws an exception instead of being added.
        /// </summary>
        public void AddFunctionKey(RACSFunctionKey fk)
        {
            if (!(FindFunctionKeyOnList(fk.ID) != null))
            {
                _functionKeys.Add(fk);
                _functionKeys.Sort();
            }
            else
            {
                throw new RACS4ConfigurationExcDuplicateLCDString();
            }
        }   //AddFunctionKey

        /// <summary>
        /// For an existing ID only the function and the pass type are updated; nr and ext keep the
        /// values from when the key was created.
        /// </summary>
        public void AddFunctionKey(int id, int nr, bool ext, int fn, int passType)
        {
            RACSFunctionKey fk = FindFunctionKeyOnList(id);
            if (fk == null)
            {
                //Keyboard key Functions
                fk = new RACSFunctionKey(id, nr, ext, fn, passType);
                _functionKeys.Add(fk);
                _functionKeys.Sort();
            }
            else
            {
                //mod
                fk.TAPassType = passType;
                fk.FunID = fn;
            }
        }   //AddFunctionKey

        public RACSCustomOption FindCustomOptionOnList(int nr)
        {
            return _customOptions.Find(co => co.Number == nr);
        }

        public bool CustomOptionExists(int nr)
        {
            return (FindCustomOptionOnList(nr) != null);
        }

        /// <summary>
        /// A number that is already listed is skipped without an error, unlike AddUser and
        /// AddTaType.
        /// </summary>
        public void AddCustomOption(RACSCustomOption co)
        {
            if (!(FindCustomOptionOnList(co.Number) != null))
            {
                _customOptions.Add(co);
                _customOptions.Sort();
            }
        }

        /// <summary>
        /// A new number creates the option; an existing one gets the new name and value.
        /// </summary>
        public void AddCustomOption(int nr, string name, bool onoff)
        {
            RACSCustomOption co = FindCustomOptionOnList(nr);
            if (co == null)
            {
                co = new RACSCustomOption(nr, name, onoff);
                _customOptions.Add(co);
                _customOptions.Sort();
            }
            else
            {
                co.OptionName = name;
                co.OptionValue = onoff;
            }
        }

        /// <summary>
        /// Returns the value of the option numbered k; a number that is not listed gives false.
        /// </summary>
        public bool GetCustomOption(int k)
        {
            if (CustomOptionExists(k))
            {
                RACSCustomOption co = _customOptions.FirstOrDefault(p => p.Number == k);
                if (co != null)
                {
                    return co.OptionValue;
                }
                else return false;
            }
            else return false;
        }

        public RACSInput FindInputOnList(int id)
        {
            return _inputLines.Find(inp => inp.ID == id);
        }   //FindInputLineOnList

        public bool InputLineExists(int id)
        {
            return (FindInputOnList(id) != null);
        }   //InputLineExists

        /// <summary>
        /// As in AddCustomOption, an input whose ID is already listed is skipped silently.
        /// </summary>
        public void AddInputLine(RACSInput inp)
        {
            if (!(FindInputOnList(inp.ID) != null))
            {
                _inputLines.Add(inp);
                _inputLines.Sort();
            }
        }   //AddInputLine

        /// <summary>
        /// For an existing ID only the pass type and the function change; the type flag keeps its
        /// first value.
        /// </summary>
        public void AddInputLine(int id, bool type, int fn, int passType)
        {
            RACSInput inp = FindInputOnList(id);
            if (inp == null)
            {
                inp = new RACSInput(id, type, fn, passType);
                _inputLines.Add(inp);
                _inputLines.Sort();
            }
            else
            {
                inp.TAPassType = passType;
                inp.FunID = fn;
            }
        }   //AddInputLine

        public RACSOutput FindOutputOnList(int id)
        {
            return _outputLines.Find(outp => outp.ID == id);
        }   //FindOutputOnList

        public bool OutputLineExists(int id)
        {
            return (FindOutputOnList(id) != null);
        }   //OutputLineExists

        /// <summary>
        /// An output whose ID is already listed is skipped without an error.
        /// </summary>
        public void AddOutputLine(RACSOutput outp)
        {
            if (!(FindOutputOnList(outp.ID) != null))
            {
                _outputLines.Add(outp);
                _outputLines.Sort();
            }
        }   //AddOutputLine

        /// <summary>
        /// Adds a new output, or changes only the function of the one already listed.
        /// </summary>
        public void AddOutputLine(int id, int fn)
        {
            RACSOutput outp = FindOutputOnList(id);
            if (outp == null)
            {
                outp = new RACSOutput(id, fn);
                _outputLines.Add(outp);
                _outputLines.Sort();
            }
            else
            {
                outp.FunID = fn;
            }
        }   //AddOutputLine

        public bool ForbidDuress
        {
            get { return _forbidDuress; }
            set { _forbidDuress = value; }
        }
        public bool TimeLock
        {
            get { return _timeLock; }
            set { _timeLock = value; }
        }
        public bool NoEntryOnClosed
        {
            get { return _noEntryOnClosed; }
            set { _noEntryOnClosed = value; }
        }
        public bool LockAfterClosing
        {
            get { return _lockAfterClosing; }
            set { _lockAfterClosing = value; }
        }
        public bool FdRel1Cancel
        {
            get { return _fdRel1Cancel; }
            set { _fdRel1Cancel = value; }
        }
        public int TimeToClose
        {
            get { return _timeToClose; }
            set { _timeToClose = value; }
        }
        public int OpenDoorDelay
        {
            get { return _openDoorDelay; }
            set { _openDoorDelay = value; }
        }
        public int OpenTime
        {
            get { return _openTime; }
            set { _openTime = value; }
        }
        public bool EnbOpenTmMin
        {
            get { return _enbOpenTmMin; }
            set { _enbOpenTmMin = value; }
        }
        public int AndModeId0
        {
            get { return _andModeId0; }
            set { _andModeId0 = value; }
        }
        public int WiegTermType
        {
            get { return _wiegTermType; }
            set { _wiegTermType = value; }
        }
        public int AndNormalMode
        {
            get { return _andNormalMode; }
            set { _andNormalMode = value; }
        }
        public int TermExitType
        {
            get { return _termExitType; }
            set { _termExitType = value; }
        }
        public bool WinterSummerTime
        {
            get { return _winterSummerTime; }
            set { _winterSummerTime = value; }
        }
        public bool FdTestRtc
        {
            get { return _fdTestRtc; }
            set { _fdTestRtc = value; }
        }
        /// <summary>
        /// Starts at 32 and is written as the TermDALDEFENType line by both ConfString and
        /// BasicConfString.
        /// </summary>
        public int TermDaldefenType { get; set; }
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public int ReaderId
        {
            get { return _readerId; }
            set { _readerId = value; }
        }
        /// <summary>
        /// This flag has no getter; only ConfString reads it, writing RTCSynchro=0 or 1.
        /// </summary>
        public void SetRtcSynchro(bool rtcSync)
        {
            _rtcSynchro = rtcSync;
        }

        public bool IsExternal { get; set; }
        /// <summary>
        /// Both constructors and Clear create this list empty, but neither ConfString nor
        /// BasicConfString writes it, and ClearFunctionKeys leaves it alone.
        /// </summary>
        public List<RACSFunctionKey> ExternTermFunctionKeys { get; set; }


        /// <summary>
        /// Each key goes through AddFunctionKey, so a key whose ID is already listed throws at that
        /// point and the keys before it stay added.
        /// </summary>
        public void AddAdditionalFunctionKeys(List<RACSFunctionKey> additionalFunctionKeys)
        {
            foreach (var additionalFunctionKey in additionalFunctionKeys)
            {
                this.AddFunctionKey(additionalFunctionKey);
            }
        }

        /// <summary>
        /// Empties the existing list in place, so references obtained earlier also see it empty;
        /// ExternTermFunctionKeys is not touched.
        /// </summary>
        public void ClearFunctionKeys()
        {
            _functionKeys.Clear();
        }
    }  //RacsConfigRecord

}  //namespace RACSControllersSDK
