/*
 * Reads one exported file and serves its contents through the import adapter's Get methods. The
 * constructor reads the file once and sorts it into one of three kinds: an XML configuration
 * export, an XML event export, or a non-XML text event export. It stores that kind, and
 * GetSupportedObjectTypes and GetEventLog consult it. XML content goes through a nested parser
 * that finds tables by name, reads each row's positional "f" elements, and caches every parsed
 * table on first access. Text exports go to a separate event log importer built with the same
 * path. Card and PIN rows are joined to the user table so their owner becomes the user's DALDEFEN
 * ID.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using NLog;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Daldefen.Domain;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.ImportAndExport;
using Dratara.Daldefen.Infrastructure.Data.Import.PRMaster4.Localization;

namespace Dratara.Daldefen.Infrastructure.Data.Import.PRMaster4
{
    /// <summary>
    /// The path, overwrite flag and detected file kind are fixed when the instance is built, so one
    /// instance serves exactly one file.
    /// </summary>
    public class PRMaster4ImportSource : ImportSourceAdapter
    {
        private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();
        private readonly PRMaster4ImportSourceParameters _parameters;
        private readonly PRMasterConfigParser _parser;
        /// <summary>
        /// Built for every instance, even for XML files. Only the eventsCSV branch of GetEventLog
        /// calls it.
        /// </summary>
        private IEventLogEntryImporter _eventLogEntryImporter;
        private string _filePath;
        private bool _overwriteData;
        /// <summary>
        /// Assigned once in the constructor from the file's content. GetSupportedObjectTypes and
        /// GetEventLog branch on it.
        /// </summary>
        private ImportFileTypes _importFileTypes;

        /// <summary>
        /// The values describe the file's layout, not the object types it yields.
        /// GetSupportedObjectTypes maps them to object types.
        /// </summary>
        private enum ImportFileTypes
        {
            configurationXML,
            eventsXML,
            eventsCSV
        }

        /// <summary>
        /// All file I/O and format detection happen here. A missing file or malformed XML therefore
        /// throws from the constructor, through File.ReadAllText or XDocument.Parse, before any Get
        /// method runs.
        /// </summary>
        public PRMaster4ImportSource(IImportSourceParameters parameters)
            : base(parameters)
        {
            _parameters = parameters as PRMaster4ImportSourceParameters;
            _filePath = _parameters.FilePath;
            _overwriteData = _parameters.OverwriteData;
            _eventLogEntryImporter = new PRMaster4EventLogImporter(){FilePath = _filePath};

            if (_parameters == null)
                throw new ArgumentException("Invalid parameters type", "parameters");

            // GetXmlDocument reads _parameters.FilePath, so it must run after _parameters is
            // assigned.
            var xmlDocument = GetXmlDocument();
            // The parser is created even when xmlDocument is null. On that path GetEventLog uses
            // the text importer instead of the parser.
            _parser = new PRMasterConfigParser(xmlDocument);
            if (xmlDocument != null)
            {
                // Only a data_type param equal to "Events" (case-sensitive) selects eventsXML. A
                // missing param gives null, which fails the string pattern and falls through to
                // configurationXML, as does any other value.
                _importFileTypes = TryGetTypeOfData() switch
                {
                    string a when a.Equals("Events") => ImportFileTypes.eventsXML,
                    _ => ImportFileTypes.configurationXML
                };

                // Chooses the localized message by the detected kind and formats the file path
                // into it.
                _logger.Info(_importFileTypes==ImportFileTypes.configurationXML?
                    string.Format(ImportSourceLocalization.ImportSourceTypeConfigurationHasBeenSet, _parameters.FilePath):
                    string.Format(ImportSourceLocalization.ImportSourceTypeEventsFromXMLFileHasBeenSet, _parameters.FilePath));
            }
            else
            {
                // A file that begins with "DALDEFEN Master" is not XML. It is read as a text event
                // export by PRMaster4EventLogImporter.
                _importFileTypes =  ImportFileTypes.eventsCSV;

                // The path is passed as a message argument for NLog to place into the localized
                // template.
                _logger.Info(ImportSourceLocalization.ImportSourceTypeEventsFromDALDEFENFileHasBeenSet,
                    _parameters.FilePath);
            }



        }

        /// <summary>
        /// Calls the uncached LoadPrMasterFileParams, so every call rescans the params elements.
        /// The constructor is its only caller.
        /// </summary>
        private string TryGetTypeOfData()
        {
            return _parser.LoadPrMasterFileParams().data_type;
        }


        /// <summary>
        /// The one exact stylesheet processing instruction is removed from the raw text before
        /// parsing; any other spelling of it stays in. Text starting with "DALDEFEN Master" is not
        /// parsed and yields null. Any other content goes to XDocument.Parse, so a non-XML file
        /// with a different header throws.
        /// </summary>
        private XDocument GetXmlDocument()
        {
            var content = File.ReadAllText(_parameters.FilePath)
                .Replace("<?xml:stylesheet type=\"text/xsl\" href=\"XMLtoHTMLTransform.xsl\"?>", "");
            if (!content.StartsWith("DALDEFEN Master"))
                return XDocument.Parse(content);

            return null;
        }
        /// <summary>
        /// A configuration export offers five object types. Both event formats offer only EventLog.
        /// </summary>
        public override IList<ImportObjectType> GetSupportedObjectTypes()
        {
            return _importFileTypes == ImportFileTypes.configurationXML ?
                new List<ImportObjectType> { ImportObjectTypes.Group, ImportObjectTypes.Employee, ImportObjectTypes.Terminal,ImportObjectTypes.EventType,ImportObjectTypes.EmployeeAuthenticationFactor} :
                new List<ImportObjectType> { ImportObjectTypes.EventLog};
        }
        /// <summary>
        /// The two paths handle errors differently. On the text path, any exception is logged and
        /// turned into an empty list. On the XML path, parse errors (for example int.Parse on a bad
        /// cell, or ECFullDate) propagate to the caller.
        /// </summary>
        public override IList<EventLogEntryData> GetEventLog()
        {
           

            if (_importFileTypes == ImportFileTypes.eventsCSV)
            {
                try
                {
                    // The importer was given the same file path in the constructor and reads the
                    // file itself.
                    return _eventLogEntryImporter.GetEventLog();
                }
                catch (Exception e)
                {
                    _logger.Log(LogLevel.Error, e.Message);
                    return new List<EventLogEntryData>();
                }
            }


            // Uses the parser's cached rows and builds a new list of mapped entries on each call.
            return
                _parser.PRMasterEventLogs.Select(x =>
                {
                    {
                        return x.AsEventLogEntryData();
                    }
                }).ToList();
        }

        /// <summary>
        /// Only the name and the two custom fields are carried into GroupData. The group's numeric
        /// ID is not.
        /// </summary>
        public override IList<GroupData> GetGroups()
        {
            return _parser.PRMasterGroups.Select(x => x.AsGroupData()).ToList();
        }

        /// <summary>
        /// Returns the OverwriteData flag captured from the parameters at construction.
        /// </summary>
        public override bool OverWriteData()
        {
            return _overwriteData;
        }

        public override bool ComparisonEventLogEntryWithDeletedAndAdded => false;

        /// <summary>
        /// Deleted users were already dropped by LoadPRMasterUsers. Each remaining user's Evidence
        /// becomes its DaldefenID.
        /// </summary>
        public override IList<EmployeeData> GetEmployees()
        {
            return _parser.PRMasterUsers.Select(x => x.AsEmployeeData()).ToList();
        }


        /// <summary>
        /// sourceEmployeeList is not read, so the result matches the parameterless overload.
        /// </summary>
        public override IList<EmployeeData> GetEmployees(IList<Employee> sourceEmployeeList)
        {
            return _parser.PRMasterUsers.Select(x => x.AsEmployeeData()).ToList();
        }

        /// <summary>
        /// Each reader row becomes one TerminalData whose ID string is built by
        /// PRMasterTerminal.TerminalID.
        /// </summary>
        public override IList<TerminalData> GetTerminalData()
        {
            return _parser.PRMasterTerminals.Select(x => x.AsTerminalData()).ToList();
        }
        /// <summary>
        /// Each "Reader Types" row becomes a non-predefined event type whose numeric code is the
        /// row's Type value.
        /// </summary>
        public override IList<EventTypeData> GetEventTypes()
        {
            return _parser.PRMasterEventTypes.Select(credential => credential.AsEventType()).ToList();
        }
        /// <summary>
        /// Transponder cards come first in the result, then keyboard PINs. Both are mapped to DALDEFEN
        /// IDs through the same user list.
        /// </summary>
        public override IList<EmployeeTransponderData> GetEmployeesCards()
        {
            // The user list is read once and shared by both joins. Because the parser caches it,
            // both mappers see the same filtered list.
            var employees = _parser.PRMasterUsers;
            var transpChip =
                MapperTransponderCodesUserIdToDaldefenId(
               _parser.PRMasterTransponderCodes, employees).Select(x => x.AsEmployeeTransponderData()).ToList();
            var keyboardChip =
                MapperKeyboardCodesUserIdToDaldefenId(_parser.PRMasterKeyboardCodes, employees).Select(x => x.AsEmployeeTransponderData()).ToList();
            if (keyboardChip.Any())
            {
                transpChip.AddRange(keyboardChip);
            }

            return transpChip;

        }

        /// <summary>
        /// Keeps only the codes that belong to a known, non-deleted user, and rewrites each one's
        /// owner ID to that user's DALDEFEN ID.
        /// </summary>
        private IEnumerable<PRMasterConfigParser.PRMasterTransponderCode> MapperTransponderCodesUserIdToDaldefenId(IEnumerable<PRMasterConfigParser.PRMasterTransponderCode> prmasterTransponderCodes,
            IEnumerable<PRMasterConfigParser.PRMasterUser> employees)
        {
            // Matches by rendering the user's int UserID with ToString and comparing it to the
            // code's string UserID. So a code UserID of "12" matches user 12, but "012" matches no
            // one. The matching is a linear search per code, so cost grows with codes times users.
            var result = new List<PRMasterConfigParser.PRMasterTransponderCode>();
            // With a null user list, no codes are returned.
            if (employees != null)
            {
                foreach (var transponderCode in prmasterTransponderCodes)
                {
                    // If two users share a UserID, the first in table order wins.
                    var employee= employees.FirstOrDefault(e => e.UserID.ToString() == transponderCode.UserID);
                    if (employee != null)
                    {
                        // A copy of the code is added with its UserID set to the employee's
                        // Evidence (DALDEFEN ID). The parser's cached objects keep the numeric ID,
                        // so a second call still matches.
                        result.Add(new PRMasterConfigParser.PRMasterTransponderCode
                        {
                            Code = transponderCode.Code,
                            UserID = employee.Evidence
                        });
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Same join as the transponder mapper. The PIN text is copied unchanged, still encrypted
        /// or numeric; decryption happens later, in PRMasterKeyboardCode.AsEmployeeTransponderData.
        /// </summary>
        private IEnumerable<PRMasterConfigParser.PRMasterKeyboardCode> MapperKeyboardCodesUserIdToDaldefenId(IEnumerable<PRMasterConfigParser.PRMasterKeyboardCode> prmasterKeyboardCodes,
            IEnumerable<PRMasterConfigParser.PRMasterUser> employees)
        {
            var result = new List<PRMasterConfigParser.PRMasterKeyboardCode>();
            if (employees != null)
            {
                foreach (var keyboardCode in prmasterKeyboardCodes)
                {
                    var employee= employees.FirstOrDefault(e => e.UserID.ToString() == keyboardCode.UserID);
                    if (employee != null)
                    {
                        result.Add(new PRMasterConfigParser.PRMasterKeyboardCode
                        {
                            Code = keyboardCode.Code,
                            UserID = employee.Evidence
                        });
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// sourceEmployeeList is not read, so the result matches the parameterless overload.
        /// </summary>
        public override IList<EmployeeTransponderData> GetEmployeesCards(IList<Employee> sourceEmployeeList)
        {
            return GetEmployeesCards();
        }

        /// <summary>
        /// Reads the XML layout of &lt;table name="..."&gt; elements, each with &lt;field name
        /// type&gt; headers and &lt;row&gt; elements holding positional &lt;f&gt; cells. A header's
        /// ID is its zero-based position, which indexes the matching &lt;f&gt; in every row. Event,
        /// reader type and reader tables are read by header name. Groups, users, transponder and
        /// keyboard code tables are read by fixed cell positions. Each public table property loads
        /// on first read and keeps the list for the life of the parser.
        /// </summary>
        private class PRMasterConfigParser
        {
            /// <summary>
            /// ID is the zero-based position Headers assigns in document order. It is used with
            /// ElementAt to pick a row's cell.
            /// </summary>
            public class CHeader
            {
                public int ID { get; set; }
                public string NAME { get; set; }
                public string TYPE { get; set; }
            }

            public class PRMasterGroup
            {
                public int GroupID { get; set; }
                public string Name { get; set; }
                public string Custom1 { get; set; }
                public string Custom2 { get; set; }

                /// <summary>
                /// Joins the non-empty custom fields, each followed by a newline. Custom1 "A" with
                /// an empty Custom2 gives "A" plus one newline; two empty fields give an empty
                /// string.
                /// </summary>
                private string Description
                {
                    get
                    {
                        var sb = new StringBuilder();
                        if (!Custom1.IsNullOrEmpty())
                        {
                            sb.AppendLine(Custom1);
                        }

                        if (!Custom2.IsNullOrEmpty())
                        {
                            sb.AppendLine(Custom2);
                        }
                        return sb.ToString();
                    }
                }

                /// <summary>
                /// The custom fields are passed separately, as Comment1 and Comment2.
                /// </summary>
                public GroupData AsGroupData()
                {
                    return new GroupData
                    {
                        Name = this.Name,
                        Comment1 = this.Custom1,
                        Comment2 = this.Custom2
                    };
                }
            }

            /// <summary>
            /// Filled from fixed cell positions in LoadPRMasterUsers. Users whose Deleted flag is
            /// set never leave the parser.
            /// </summary>
            public class PRMasterUser
            {
                public int UserID { get; set; }
                public string UserGUID { get; set; }
                public string FirstName { get; set; }
                public string LastName { get; set; }
                /// <summary>
                /// Becomes DaldefenID in AsEmployeeData and replaces the owner ID of cards and PINs
                /// in the outer mapper methods.
                /// </summary>
                public string Evidence { get; set; }
                public string GroupName { get; set; }
                public string Custom1 { get; set; }
                public string Custom2 { get; set; }
                public string Custom3 { get; set; }
                public string Custom4 { get; set; }
                public int? Status { get; set; }
                public bool Active { get; set; }
                public bool ActiveSinceLimit { get; set; }
                public bool ActiveUntilLimit { get; set; }
                public DateTime? ActivitySince { get; set; }
                public DateTime? ActivityUntil { get; set; }
                public bool Deleted { get; set; }
                public bool Protest { get; set; }

                /// <summary>
                /// Combines UserID with the first and last name, joined by a space, in the pattern
                /// "[{0}] {1}".
                /// </summary>
                public string Name => StringExtension.FormatWith("[{0}] {1}", UserID, FirstName + " " + LastName);

                /// <summary>
                /// Joins up to four non-empty custom fields, each followed by a newline. Custom1
                /// "x" and Custom3 "y", with the others empty, give "x", a newline, "y", a newline.
                /// </summary>
                private string Description
                {
                    get
                    {
                        var sb = new StringBuilder();
                        if (!Custom1.IsNullOrEmpty())
                        {
                            sb.AppendLine(Custom1);
                        }

                        if (!Custom2.IsNullOrEmpty())
                        {
                            sb.AppendLine(Custom2);
                        }

                        if (!Custom3.IsNullOrEmpty())
                        {
                            sb.AppendLine(Custom3);
                        }

                        if (!Custom4.IsNullOrEmpty())
                        {
                            sb.AppendLine(Custom4);
                        }

                        return sb.ToString();
                    }
                }

                /// <summary>
                /// Only the names, group name, joined description and Evidence are carried over.
                /// Status, activity dates and the active and protest flags are not mapped.
                /// </summary>
                public EmployeeData AsEmployeeData()
                {
                    return new()
                    {
                        FirstName = FirstName, LastName = LastName, GroupName = GroupName,
                        Description = Description, DaldefenID = Evidence
                    };
                }

               
            }

            /// <summary>
            /// UserID holds the source user number as text from the file. The outer mapper makes
            /// copies whose UserID is the user's Evidence instead.
            /// </summary>
            public class PRMasterTransponderCode
            {
                public string UserID { get; set; }
                public string Code { get; set; }

                /// <summary>
                /// Code is read as hexadecimal and emitted as decimal text, so "1A2B" becomes
                /// "6699". If that conversion throws (for example on non-hex text or too many
                /// digits), the raw Code is kept and EmployeeTAID is left unset, so that entry
                /// carries no owner.
                /// </summary>
                public EmployeeTransponderData AsEmployeeTransponderData()
                {
                    try
                    {
                        string value = Convert.ToInt64(Code, 16).ToString();
                        return new()
                        {
                            FactorTypeID = (int)UserAuthenticationFactorType.DaldefenTransponderCard,
                            CardNumber = value,
                            EmployeeTAID = UserID
                        };
                    }
                    catch (Exception)
                    {
                        return new()
                        {
                            FactorTypeID = (int)UserAuthenticationFactorType.DaldefenTransponderCard,
                            CardNumber = Code
                        };
                    }
                }
            }

            public class PRMasterKeyboardCode
            {
                public string UserID { get; set; }
                public string Code { get; set; }

                /// <summary>
                /// A Code that passes IsNumeric is used as is. Anything else is treated as Base64
                /// ciphertext. Invalid Base64 throws FormatException from DecryptPin, which nothing
                /// here catches.
                /// </summary>
                private string ValidCode
                {
                    get
                    {
                        if (Code.IsNumeric())
                        {
                            return Code;
                        }

                        return DecryptPin(Code);
                    }
                }

                /// <summary>
                /// Picks the first run of digits from the decrypted text.
                /// </summary>
                private static readonly Regex _numberRegex = new Regex("\\d+");

                /// <summary>
                /// Decodes Base64, then decrypts with Rijndael using 128-bit key and block sizes,
                /// which is AES-128. The result is read as text, and the first digit run from it is
                /// returned.
                /// </summary>
                private static string DecryptPin(string base64String)
                {
                    Byte[] array = Convert.FromBase64String(base64String);

                    // create default instance of the Symmectric Algorithm (Rijndael)
                    using (Rijndael rijndael = Rijndael.Create())
                    {
                        // manually change values of the algorithm after instantiation
                        // in order to change data encryption level (and size of the key)
                        rijndael.KeySize = 128;
                        // With a 128-bit block, the ciphertext length must be a multiple of 16
                        // bytes for decryption to succeed.
                        rijndael.BlockSize = 128;

                        rijndael.Key = PIN_DECRYPT_KEY;

                        // With Zeros padding, the decryptor strips nothing, so trailing zero bytes
                        // stay in the plaintext. The regex below drops them.
                        rijndael.Padding = PaddingMode.Zeros;
                        // ECB decrypts each 16-byte block on its own. The IV passed to
                        // CreateDecryptor has no effect in this mode.
                        rijndael.Mode = CipherMode.ECB;

                        ICryptoTransform decryptor = rijndael.CreateDecryptor(rijndael.Key, rijndael.IV);
                        string plainText;
                        using (MemoryStream ms = new MemoryStream(array))
                        {
                            // CryptoStream object ensures data encryption/decryption
                            // while data are read from or written to stream
                            using (CryptoStream cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
                            {
                                try
                                {
                                    // StreamReader decodes the decrypted bytes as UTF-8 unless a
                                    // byte-order mark says otherwise.
                                    using (StreamReader reader = new StreamReader(cs))
                                    {
                                        plainText = reader.ReadToEnd();
                                    }
                                }
                                catch (CryptographicException ex)
                                {
                                    // Rethrows with a fixed message and keeps the original
                                    // exception as the inner one.
                                    throw new CryptographicException("Can't decrypt PIN value.", ex);
                                }
                            }
                        }

                        // A plaintext of "4821" followed by zero bytes yields "4821". Text with no
                        // digits yields an empty string.
                        var match = _numberRegex.Match(plainText);
                        if (match.Success)
                            return match.Value;

                        return string.Empty;
                    }
                }


                /// <summary>
                /// ValidCode is evaluated here, so decryption errors surface when cards are mapped
                /// in GetEmployeesCards, not when the table is loaded.
                /// </summary>
                public EmployeeTransponderData AsEmployeeTransponderData()
                {
                    return new()
                    {
                        EmployeeTAID = UserID,
                        FactorTypeID = (int)UserAuthenticationFactorType.KeyboardCode,
                        CardNumber = ValidCode
                    };
                }
            }

            public class PRMasterTerminal
            {
                public bool IsTerminal { get; set; }
                public string Name { get; set; }
                public int SectionID { get; set; }
                public int ReaderID { get; set; }
                public int CommunicationID { get; set; }
                public bool Active { get; set; }
                public string Custom1 { get; set; }
                public string Custom2 { get; set; }

                /// <summary>
                /// Builds "section/reader/flag". For terminals, the reader number is reduced by
                /// 1000 and the flag is 0; for other readers, the number is kept and the flag is 1.
                /// SectionID 2 with ReaderID 1005 as a terminal gives "2/5/0"; ReaderID 7 as a
                /// non-terminal gives "2/7/1". Missing columns contribute -1.
                /// </summary>
                private string TerminalID => $"{SectionID}/{(IsTerminal ? ReaderID - 1000 : ReaderID)}/{(IsTerminal ? 0 : 1)}";

                private string Description
                {
                    get
                    {
                        var sb = new StringBuilder();
                        if (!Custom1.IsNullOrEmpty())
                        {
                            sb.AppendLine(Custom1);
                        }

                        if (!Custom2.IsNullOrEmpty())
                        {
                            sb.AppendLine(Custom2);
                        }

                        return sb.ToString();
                    }
                }

                /// <summary>
                /// The same ID string fills TerminalTaid and prefixes the name, giving for example
                /// "[2/5/0] Gate". CommunicationID is not carried over.
                /// </summary>
                public TerminalData AsTerminalData()
                {
                    
                    return new TerminalData()
                    {
                        IsActive = Active,
                        TerminalDescription = Description,
                        TerminalName = $"[{TerminalID}] {Name}",
                        TerminalTaid = TerminalID,
                        IsTerminal = IsTerminal
                    };
                }

            }

            public class PRMasterEventLog
            {
                public int ECUniqueID { get; set; }
                public int ECID { get; set; }
                public string ECDate { get; set; }
                public string ECTime { get; set; }
                public int ECCode { get; set; }
                public int ECUserID { get; set; }
                public string ECUserGUID { get; set; }
                public int ECReaderID { get; set; }
                public int ECDoorType { get; set; }
                public bool ECModified { get; set; }
                public string ECModifReason { get; set; }

                /// <summary>
                /// Splits ECDate on '-' as year, month, day and ECTime on ':' as hour, minute,
                /// second. If either string is empty, it returns default(DateTime). Fewer parts,
                /// non-numeric parts or out-of-range values throw, and the exception reaches the
                /// caller.
                /// </summary>
                public DateTime ECFullDate
                {
                    get
                    {
                        var result = new DateTime();

                        if (!ECDate.IsNullOrEmpty() &&
                            !ECTime.IsNullOrEmpty())
                        {
                            try
                            {
                                var splitDate = ECDate.Split('-');
                                var splitTime = ECTime.Split(':');
                                result = new DateTime(int.Parse(splitDate[0]), int.Parse(splitDate[1]),
                                    int.Parse(splitDate[2]),
                                    int.Parse(splitTime[0]), int.Parse(splitTime[1]), int.Parse(splitTime[2]));
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        }

                        return result;
                    }
                }

                /// <summary>
                /// EmployeeDaldefenId gets the numeric ECUserID as text and TerminalTaid gets the
                /// raw ECReaderID. No lookup against the user or reader tables is done here.
                /// Columns absent from the file arrive as "-1".
                /// </summary>
                public EventLogEntryData AsEventLogEntryData()
                {
                    return new()
                    {
                        EventDate = this.ECFullDate,
                        EventTypeCode = (int)this.ECCode,
                        EmployeeDaldefenId = this.ECUserID.ToString(),
                        TerminalTaid = this.ECReaderID.ToString(),
                        IsDeleted = false,
                        IsEdited = false
                        
                    };
                }
            }

            /// <summary>
            /// Filled from &lt;params&gt;&lt;param name value&gt; elements. Param names other than
            /// these four are skipped.
            /// </summary>
            public class PRMasterFileParam
            {
                public string parser_version { get; set; }
                public string data_type { get; set; }
                public string created { get; set; }
                public string PRMaster_version { get; set; }
            }

            public class PRMasterEventType
            {
                public int Type { get; set; }
                public string Name { get; set; }
                public string PredefinedCode { get; set; }

                /// <summary>
                /// Type becomes NumericCode. Every flag is set to false.
                /// </summary>
                public EventTypeData AsEventType()
                {
                    return new EventTypeData()
                    {
                        Name = Name,
                        NumericCode = Type,
                        Predefined = false,
                        NonStandardInput = false,
                        NonStandardOutput = false
                    };
                }
            }

            /// <summary>
            /// Null when the file is a text export. On that path, only GetEventLog avoids the
            /// parser.
            /// </summary>
            private readonly XDocument _document;
            /// <summary>
            /// Each cache field stays null until its property is first read.
            /// </summary>
            private IList<PRMasterEventLog> _prMasterEventLogs;
            private IList<PRMasterGroup> _prMasterGroups;
            private PRMasterFileParam _prMasterFileParams;
            private IList<PRMasterEventType> _prMasterEventTypes;
            private IList<PRMasterTerminal> _prMasterTerminals;
            private IList<PRMasterUser> _prMasterUsers;
            private IList<PRMasterTransponderCode> _prMasterTransponderCodes;
            private IList<PRMasterKeyboardCode> _prMasterKeyboardCodes;

            /// <summary>
            /// Only stores the document. No parsing happens until a table property is read.
            /// </summary>
            public PRMasterConfigParser(XDocument document)
            {
                this._document = document;
            }

            /// <summary>
            /// The first read runs the loader and stores its list; later reads return the stored
            /// list. If the loader throws, nothing is stored and the next read tries again.
            /// </summary>
            public IEnumerable<PRMasterEventLog> PRMasterEventLogs =>
                _prMasterEventLogs ?? (_prMasterEventLogs = LoadPRMasterEventLogs());

            /// <summary>
            /// Each column is found by header name, so column order may vary and an absent column
            /// takes "-1" or "". The text "null" is replaced anywhere inside a cell, so a cell of
            /// exactly "null" parses to -1. A row with too few cells for a header index throws from
            /// ElementAt, and a non-numeric numeric cell throws FormatException.
            /// </summary>
            private IList<PRMasterEventLog> LoadPRMasterEventLogs()
            {
                // Headers are read once per load and reused for every row.
                List<CHeader> tableHeaders =
                    this.Headers("EventsCache");
                return Rows("EventsCache")
                    .Select(node =>
                        new PRMasterEventLog()
                        {
                            ECUniqueID = int.Parse(
                                tableHeaders.Count(x => x.NAME.Equals("ECUniqueID")) > 0
                                    ? node
                                        .Elements("f")
                                        .ElementAt(tableHeaders.Find(x => x.NAME.Equals("ECUniqueID")).ID).Value
                                        .Replace("null", "-1")
                                    : "-1"),
                            ECID = int.Parse(tableHeaders.Count(x => x.NAME.Equals("ECID")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(tableHeaders.Find(x => x.NAME.Equals("ECID")).ID).Value
                                    .Replace("null", "-1")
                                : "-1"),
                            ECDate = tableHeaders.Count(x => x.NAME.Equals("ECDate")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(tableHeaders.Find(x => x.NAME.Equals("ECDate")).ID).Value
                                    .Replace("null", string.Empty)
                                : "",
                            ECTime = tableHeaders.Count(x => x.NAME.Equals("ECTime")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(tableHeaders.Find(x => x.NAME.Equals("ECTime")).ID).Value
                                    .Replace("null", string.Empty)
                                : "",
                            ECCode = int.Parse(tableHeaders.Count(x => x.NAME.Equals("ECCode")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(tableHeaders.Find(x => x.NAME.Equals("ECCode")).ID).Value
                                    .Replace("null", "-1")
                                : "-1"),
                            ECUserID = int.Parse(tableHeaders.Count(x => x.NAME.Equals("ECUserID")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(tableHeaders.Find(x => x.NAME.Equals("ECUserID")).ID).Value
                                    .Replace("null", "-1")
                                : "-1"),
                            ECUserGUID = tableHeaders.Count(x => x.NAME.Equals("ECUserGUID")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(tableHeaders.Find(x => x.NAME.Equals("ECUserGUID")).ID).Value
                                    .Replace("null", string.Empty)
                                : "",
                            ECReaderID = int.Parse(tableHeaders.Count(x => x.NAME.Equals("ECReaderID")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(tableHeaders.Find(x => x.NAME.Equals("ECReaderID")).ID).Value
                                    .Replace("null", "-1")
                                : "-1"),
                            ECDoorType = int.Parse(tableHeaders.Count(x => x.NAME.Equals("ECDoorType")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(tableHeaders.Find(x => x.NAME.Equals("ECDoorType")).ID).Value
                                    .Replace("null", "-1")
                                : "-1"),
                            ECModified = false,
                            ECModifReason = tableHeaders.Count(x => x.NAME.Equals("ECModifReason")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(tableHeaders.Find(x => x.NAME.Equals("ECModifReason")).ID).Value
                                    .Replace("null", string.Empty)
                                : ""
                        }).ToList();
            }

            public IEnumerable<PRMasterGroup> PRMasterGroups => _prMasterGroups ?? (_prMasterGroups = LoadPRMasterGroups());

            /// <summary>
            /// Reads fixed positions: ID, name, then two custom fields. GroupID is parsed without
            /// the "null" replacement, so an empty or "null" ID throws FormatException.
            /// </summary>
            private IList<PRMasterGroup> LoadPRMasterGroups()
            {
                return Rows("Groups")
                    .Select(node =>
                        new PRMasterGroup()
                        {
                            GroupID = int.Parse(node.Elements("f").ElementAt(0).Value),
                            Name = node.Elements("f").ElementAt(1).Value,
                            Custom1 = node.Elements("f").ElementAt(2).Value.Replace("null", string.Empty),
                            Custom2 = node.Elements("f").ElementAt(3).Value.Replace("null", string.Empty),
                        }).ToList();
            }

            /// <summary>
            /// The cached form. The constructor's detection calls the loader directly instead.
            /// </summary>
            public PRMasterFileParam PrMasterFileParams =>
                _prMasterFileParams ?? (_prMasterFileParams = LoadPrMasterFileParams());

            /// <summary>
            /// A param without a name or value attribute throws NullReferenceException. When a name
            /// repeats, the last value wins.
            /// </summary>
            public PRMasterFileParam LoadPrMasterFileParams()
            {
                var paramNodes = _document.Descendants("params").Descendants("param");
                var PrMasterFileParams = new PRMasterFileParam();
                foreach (var node in paramNodes)
                {
                    if (node.Attribute("name").Value.Equals("data_type"))
                    {
                        PrMasterFileParams.data_type = node.Attribute("value").Value;
                    }
                    if (node.Attribute("name").Value.Equals("parser_version"))
                    {
                        PrMasterFileParams.parser_version = node.Attribute("value").Value;
                    }
                    if (node.Attribute("name").Value.Equals("created"))
                    {
                        PrMasterFileParams.created = node.Attribute("value").Value;
                    }
                    if (node.Attribute("name").Value.Equals("PRMaster_version"))
                    {
                        PrMasterFileParams.PRMaster_version = node.Attribute("value").Value;
                    }
                }

                return PrMasterFileParams;

            }

            public IEnumerable<PRMasterEventType> PRMasterEventTypes =>
                _prMasterEventTypes ?? (_prMasterEventTypes = LoadPRMasterEventTypes());

            /// <summary>
            /// Columns are found by header name in the "Reader Types" table. A missing Type column
            /// gives -1 and a missing Name column gives "".
            /// </summary>
            private IList<PRMasterEventType> LoadPRMasterEventTypes()
            {
                var tableHeaders = Headers("Reader Types");

                return Rows("Reader Types")
                    .Select(node =>
                        new PRMasterEventType()
                        {
                            Type = int.Parse(tableHeaders.Count(x => x.NAME.Equals("Type")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(tableHeaders.Find(x => x.NAME.Equals("Type")).ID).Value
                                    .Replace("null", "-1")
                                : "-1"),
                            Name = tableHeaders.Count(x => x.NAME.Equals("Name")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(tableHeaders.Find(x => x.NAME.Equals("Name")).ID).Value
                                    .Replace("null", string.Empty)
                                : ""
                        }).ToList();
            }

            public IEnumerable<PRMasterTerminal> PRMasterTerminals =>
                _prMasterTerminals ?? (_prMasterTerminals = LoadPRMasterTerminals());

            /// <summary>
            /// Columns are found by header name. The flag columns default to "false", and a "null"
            /// cell becomes empty, which ParseBoolean reads as false.
            /// </summary>
            private IList<PRMasterTerminal> LoadPRMasterTerminals()
            {
                var terminalTableHeaders = Headers("Readers");

                return Rows("Readers")
                    .Select(node =>
                        new PRMasterTerminal()
                        {
                         ReaderID = int.Parse(terminalTableHeaders.Count(x => x.NAME.Equals("ReaderID")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(terminalTableHeaders.Find(x => x.NAME.Equals("ReaderID")).ID).Value
                                    .Replace("null", "-1")
                                : "-1"),
                            SectionID = int.Parse(terminalTableHeaders.Count(x => x.NAME.Equals("SectionID")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(terminalTableHeaders.Find(x => x.NAME.Equals("SectionID")).ID).Value
                                    .Replace("null", "-1")
                                : "-1"),
                            CommunicationID = int.Parse(terminalTableHeaders.Count(x => x.NAME.Equals("CommunicationID")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(terminalTableHeaders.Find(x => x.NAME.Equals("CommunicationID")).ID).Value
                                    .Replace("null", "-1")
                                : "-1"),
                            Name = terminalTableHeaders.Count(x => x.NAME.Equals("Name")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(terminalTableHeaders.Find(x => x.NAME.Equals("Name")).ID).Value
                                    .Replace("null", string.Empty)
                                : "",
                            Active = ParseBoolean(terminalTableHeaders.Count(x => x.NAME.Equals("Active")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(terminalTableHeaders.Find(x => x.NAME.Equals("Active")).ID).Value
                                    .Replace("null", string.Empty)
                                : "false"),
                            IsTerminal = ParseBoolean(terminalTableHeaders.Count(x => x.NAME.Equals("IsTerminal")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(terminalTableHeaders.Find(x => x.NAME.Equals("IsTerminal")).ID).Value
                                    .Replace("null", string.Empty)
                                : "false"),
                            Custom1 = terminalTableHeaders.Count(x => x.NAME.Equals("Custom1")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(terminalTableHeaders.Find(x => x.NAME.Equals("Custom1")).ID).Value
                                    .Replace("null", string.Empty)
                                : "",
                            Custom2 = terminalTableHeaders.Count(x => x.NAME.Equals("Custom2")) > 0
                                ? node
                                    .Elements("f")
                                    .ElementAt(terminalTableHeaders.Find(x => x.NAME.Equals("Custom2")).ID).Value
                                    .Replace("null", string.Empty)
                                : ""
                        }).ToList();
            }

            public IEnumerable<PRMasterUser> PRMasterUsers => _prMasterUsers ?? (_prMasterUsers = LoadPRMasterUsers());

            /// <summary>
            /// Reads fixed cell positions 0–6, 8, 11–14, 16, 17, 19, 28 and 29, so every row needs
            /// at least 30 cells or ElementAt throws. Cell 38 is optional, and Protest defaults to
            /// true without it. UserID must parse as a plain integer. The first group lookup loads
            /// the Groups table.
            /// </summary>
            private IList<PRMasterUser> LoadPRMasterUsers()
            {
                List<PRMasterUser> allUsers =
                 Rows("Users").Select(node =>
                        
                            new PRMasterUser()
                            {
                                UserID = int.Parse(node.Elements("f").ElementAt(0).Value),
                                UserGUID = node.Elements("f").ElementAt(1).Value,
                                FirstName = node.Elements("f").ElementAt(2).Value,
                                LastName = node.Elements("f").ElementAt(3).Value,
                                Evidence = node.Elements("f").ElementAt(4).Value.Replace("null", string.Empty),
                                Status = ParseInt(node.Elements("f").ElementAt(5).Value),
                                GroupName = GetGroupName(ParseInt(node.Elements("f").ElementAt(6).Value)),
                                Active = ParseBoolean(node.Elements("f").ElementAt(8).Value),
                                Custom1 = node.Elements("f").ElementAt(11).Value.Replace("null", string.Empty),
                                Custom2 = node.Elements("f").ElementAt(12).Value.Replace("null", string.Empty),
                                Custom3 = node.Elements("f").ElementAt(13).Value.Replace("null", string.Empty),
                                Custom4 = node.Elements("f").ElementAt(14).Value.Replace("null", string.Empty),

                                ActivitySince = ParseDateTime(node.Elements("f").ElementAt(16).Value),
                                ActivityUntil = ParseDateTime(node.Elements("f").ElementAt(17).Value),
                                Deleted = ParseBoolean(node.Elements("f").ElementAt(19).Value),
                                ActiveSinceLimit = ParseBoolean(node.Elements("f").ElementAt(28).Value),
                                ActiveUntilLimit = ParseBoolean(node.Elements("f").ElementAt(29).Value),
                                Protest = node.Elements("f").Count() > 38 ? ParseBoolean(node.Elements("f").ElementAt(38).Value) : true
                            }).ToList();
            
                // Dropping deleted users here also drops their cards and PINs, because the card
                // mappers join only against this list.
                return
                    allUsers.Where(user=>
                             //we remove deleted users
                            !user.Deleted
                             ).
                    ToList();
            }

            /// <summary>
            /// Returns an empty string when the ID is null or matches no group. With duplicate IDs,
            /// the first group in table order wins.
            /// </summary>
            private string GetGroupName(int? groupId)
            {
                if (!groupId.HasValue)
                {
                    return string.Empty;
                }

                var group = PRMasterGroups.FirstOrDefault(g => g.GroupID == groupId.Value);
                if (group == null)
                {
                    return string.Empty;
                }

                return group.Name;
            }

            /// <summary>
            /// DateTime.TryParse uses the current culture, so the same text can parse differently
            /// on other machines. A "null" cell fails to parse and gives null.
            /// </summary>
            private DateTime? ParseDateTime(string dateTimeStr)
            {
                if (dateTimeStr.IsNullOrEmpty())
                {
                    return null;
                }

                if (DateTime.TryParse(dateTimeStr, out var result))
                {
                    return result;
                }

                return null;
            }

            /// <summary>
            /// bool.TryParse accepts "True" or "false" in any case. Other text such as "1" or
            /// "null" gives false.
            /// </summary>
            private bool ParseBoolean(string booleanStr)
            {
                if (booleanStr.IsNullOrEmpty())
                {
                    return false;
                }

                if (bool.TryParse(booleanStr, out var result))
                {
                    return result;
                }

                return false;
            }

            /// <summary>
            /// Empty, "null" or non-integer text gives null rather than throwing.
            /// </summary>
            private int? ParseInt(string intStr)
            {
                if (intStr.IsNullOrEmpty())
                {
                    return null;
                }

                if (int.TryParse(intStr, out var result))
                {
                    return result;
                }

                return null;
            }

            public IEnumerable<PRMasterTransponderCode> PRMasterTransponderCodes =>
                _prMasterTransponderCodes ?? (_prMasterTransponderCodes = LoadPRMasterTransponderCodes());


            /// <summary>
            /// Cell 0 is the code and cell 2 the user number. Rows whose user cell is empty or
            /// fails IsNumeric (for example "null") are skipped. A row with fewer than three cells
            /// throws.
            /// </summary>
            private IList<PRMasterTransponderCode> LoadPRMasterTransponderCodes()
            {
                return Rows("Transponder Codes")
                    .Where(node => !node.Elements("f")
                        .ElementAt(2).Value.IsNullOrEmpty()
                        && node.Elements("f")
                        .ElementAt(2).Value.IsNumeric())
                    .Select(node =>
                    new PRMasterTransponderCode()
                    {
                        Code = node.Elements("f").ElementAt(0).Value,
                        UserID = node.Elements("f").ElementAt(2).Value
                    }).ToList();
            }

            public IEnumerable<PRMasterKeyboardCode> PRMasterKeyboardCodes =>
                _prMasterKeyboardCodes ?? (_prMasterKeyboardCodes = LoadPRMasterKeyboardCodes());


            /// <summary>
            /// In this table, the user number is in cell 0 and the PIN in cell 2, the reverse of
            /// the transponder table. Only the user cell is filtered; the PIN cell may still be
            /// empty.
            /// </summary>
            private IList<PRMasterKeyboardCode> LoadPRMasterKeyboardCodes()
            {
                return Rows("Keyboard Codes")
                    .Where(node => !node.Elements("f")
                        .ElementAt(0).Value.IsNullOrEmpty()
                        && node.Elements("f").ElementAt(0).Value.IsNumeric())
                    .Select(node =>
                    new PRMasterKeyboardCode()
                    {
                        UserID = node.Elements("f").ElementAt(0).Value,
                        Code = node.Elements("f").ElementAt(2).Value
                    }).ToList();
            }


            /// <summary>
            /// Collects the fields of every table with this name, in document order, and numbers
            /// them from 0 with a counter captured by the lambda. Fields ReaderID, SectionID, Name
            /// get IDs 0, 1, 2. ToList runs the query once, so the numbering is not repeated. An
            /// unknown name gives an empty list, so every column takes its default.
            /// </summary>
            private List<CHeader> Headers(string tableName)
            {
                IEnumerable<XElement> headerNodes = _document.Descendants("table").Where(node => tableName.Equals(node.Attribute("name").Value))
                    .Descendants("field");
                var id = 0;
                return
                    headerNodes.Select(node => new CHeader() {ID = id++, NAME = node.Attribute("name").Value, TYPE = node.Attribute("type").Value})
                        .ToList();
            }
            
            
            /// <summary>
            /// Returns rows from every table with this name. The query runs each time it is
            /// enumerated; the loaders enumerate it once through ToList. A table element without a
            /// name attribute throws NullReferenceException.
            /// </summary>
            private IEnumerable<XElement> Rows(string tableName)
            {
                return _document.Descendants("table").Where(node => tableName.Equals(node.Attribute("name").Value))
                    .Descendants("row");
            }
            
            // placeholder: the 16-byte PIN decryption key
            private static readonly byte[] PIN_DECRYPT_KEY =
                new byte[]
                {
                    0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
                };
        }
    }
}
