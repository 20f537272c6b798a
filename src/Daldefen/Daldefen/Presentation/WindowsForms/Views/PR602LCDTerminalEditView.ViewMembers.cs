/*
 * Backs a terminal edit form: it fills the lookup editors with choice lists, hands the user's
 * current entries back through read-only properties, sets captions through write-only properties
 * and passes button clicks on to EventsHandler. The expected order is to set the caption
 * properties first, then call FillDictionaries once, then read values after editing. Order matters
 * because the lookup column headers copy CollumnCaptionName and CollumnCaptionCode when
 * FillDictionaries runs. Every value getter reads the control at the moment it is called, so
 * nothing is cached. Lookup selections come back as their ValueMember, converted to int, or null
 * when nothing is chosen.
 */
using System;
using System.Collections.Generic;

using System.Data;
using DevExpress.XtraEditors.Controls;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

 
namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class PR602LCDTerminalEditView : Dratara.Presentation.WindowsForms.StandardView.Core.EditView, IPR602LCDTerminalEditView
    {
        #region IPR602LCDTerminalEditView Members

        /// <summary>
        /// Binds every lookup editor to its choice list: it sets the data source, which field is
        /// shown (DisplayMember) and which field becomes EditValue (ValueMember), then adds the
        /// drop-down columns. Member names must match the source exactly. The entity lists use the
        /// properties "Name" and "ID", while the DataTables use the columns "name" and "id".
        /// Columns are appended on every call, not replaced, and their headers take the caption
        /// values current at the time of the call.
        /// </summary>
        public void FillDictionaries(List<LineFunction> inputlinefunctions, 
                                    List<LineFunction> outputlinefunctions,
                                    DataTable functionTypesList,
                                    DataTable inputOutputNoncTypes,
                                    IList<EventType> eventTypesList,
                                    DataTable communicationInterfacesTypes)
        {
            // The same eventTypesList instance backs the default mode, the additional terminal
            // mode and all four key DALDEFEN modes. Changing its contents changes what every one of
            // those lookups offers.
            lueDefaultDALDEFENMode.Properties.DataSource = eventTypesList;
            // The lookup shows Name, but its EditValue holds ID. DefaultDaldefenModeID later
            // converts that ID to int.
            lueDefaultDALDEFENMode.Properties.DisplayMember = "Name";
            lueDefaultDALDEFENMode.Properties.ValueMember = "ID";
            // Only these two event-type lookups show a Code column next to Name. The key-function
            // DALDEFEN lookups show Name alone.
            lueDefaultDALDEFENMode.Properties.Columns.Add(new LookUpColumnInfo("Code", CollumnCaptionCode));
            lueDefaultDALDEFENMode.Properties.Columns.Add(new LookUpColumnInfo("Name", CollumnCaptionName));


            lueAdditionalTerminalDaldefenMode.Properties.DataSource = eventTypesList;
            lueAdditionalTerminalDaldefenMode.Properties.DisplayMember = "Name";
            lueAdditionalTerminalDaldefenMode.Properties.ValueMember = "ID";
            lueAdditionalTerminalDaldefenMode.Properties.Columns.Add(new LookUpColumnInfo("Code", CollumnCaptionCode));
            lueAdditionalTerminalDaldefenMode.Properties.Columns.Add(new LookUpColumnInfo("Name", CollumnCaptionName));


            // communicationInterfacesTypes must expose the columns "name" and "id" in lower case.
            // This differs from the EventType properties above, which are capitalised.
            lueCommunicationType.Properties.DataSource = communicationInterfacesTypes;
            lueCommunicationType.Properties.DisplayMember = "name";
            lueCommunicationType.Properties.ValueMember = "id";
            lueCommunicationType.Properties.Columns.Add(new LookUpColumnInfo("name", CollumnCaptionName));



            // One DataTable feeds all four key-function type lookups, so F1 to F4 always offer the
            // same set of types.
            lueKeyFunctionF1FunctionType.Properties.DataSource = functionTypesList;
            lueKeyFunctionF2FunctionType.Properties.DataSource = functionTypesList;
            lueKeyFunctionF3FunctionType.Properties.DataSource = functionTypesList;
            lueKeyFunctionF4FunctionType.Properties.DataSource = functionTypesList;

            lueKeyFunctionF1FunctionType.Properties.DisplayMember = "name";
            lueKeyFunctionF1FunctionType.Properties.ValueMember = "id";
            lueKeyFunctionF2FunctionType.Properties.DisplayMember = "name";
            lueKeyFunctionF2FunctionType.Properties.ValueMember = "id";
            lueKeyFunctionF3FunctionType.Properties.DisplayMember = "name";
            lueKeyFunctionF3FunctionType.Properties.ValueMember = "id";
            lueKeyFunctionF4FunctionType.Properties.DisplayMember = "name";
            lueKeyFunctionF4FunctionType.Properties.ValueMember = "id";

            lueKeyFunctionF1FunctionType.Properties.Columns.Add(new LookUpColumnInfo("name", CollumnCaptionName));
            lueKeyFunctionF2FunctionType.Properties.Columns.Add(new LookUpColumnInfo("name", CollumnCaptionName));
            lueKeyFunctionF3FunctionType.Properties.Columns.Add(new LookUpColumnInfo("name", CollumnCaptionName));
            lueKeyFunctionF4FunctionType.Properties.Columns.Add(new LookUpColumnInfo("name", CollumnCaptionName));


            lueKeyFunctionF1DALDEFENMode.Properties.DataSource = eventTypesList;
            lueKeyFunctionF2DALDEFENMode.Properties.DataSource = eventTypesList;
            lueKeyFunctionF3DALDEFENMode.Properties.DataSource = eventTypesList;
            lueKeyFunctionF4DALDEFENMode.Properties.DataSource = eventTypesList;

            lueKeyFunctionF1DALDEFENMode.Properties.DisplayMember = "Name";
            lueKeyFunctionF1DALDEFENMode.Properties.ValueMember = "ID";
            lueKeyFunctionF2DALDEFENMode.Properties.DisplayMember = "Name";
            lueKeyFunctionF2DALDEFENMode.Properties.ValueMember = "ID";
            lueKeyFunctionF3DALDEFENMode.Properties.DisplayMember = "Name";
            lueKeyFunctionF3DALDEFENMode.Properties.ValueMember = "ID";
            lueKeyFunctionF4DALDEFENMode.Properties.DisplayMember = "Name";
            lueKeyFunctionF4DALDEFENMode.Properties.ValueMember = "ID";

            lueKeyFunctionF1DALDEFENMode.Properties.Columns.Add(new LookUpColumnInfo("Name", CollumnCaptionName));
            lueKeyFunctionF2DALDEFENMode.Properties.Columns.Add(new LookUpColumnInfo("Name", CollumnCaptionName));
            lueKeyFunctionF3DALDEFENMode.Properties.Columns.Add(new LookUpColumnInfo("Name", CollumnCaptionName));
            lueKeyFunctionF4DALDEFENMode.Properties.Columns.Add(new LookUpColumnInfo("Name", CollumnCaptionName));

            // The three input-line NoNc lookups share inputOutputNoncTypes. The IN1 to IN3
            // function lookups below share inputlinefunctions.
            lueInputLinesIN1NoNc.Properties.DataSource = inputOutputNoncTypes;
            lueInputLinesIN2NoNc.Properties.DataSource = inputOutputNoncTypes;
            lueInputLinesIN3NoNc.Properties.DataSource = inputOutputNoncTypes;
            lueInputLinesIN1NoNc.Properties.DisplayMember = "name";
            lueInputLinesIN1NoNc.Properties.ValueMember = "id";
            lueInputLinesIN2NoNc.Properties.DisplayMember = "name";
            lueInputLinesIN2NoNc.Properties.ValueMember = "id";
            lueInputLinesIN3NoNc.Properties.DisplayMember = "name";
            lueInputLinesIN3NoNc.Properties.ValueMember = "id";
            lueInputLinesIN1NoNc.Properties.Columns.Add(new LookUpColumnInfo("name", CollumnCaptionName));
            lueInputLinesIN2NoNc.Properties.Columns.Add(new LookUpColumnInfo("name", CollumnCaptionName));
            lueInputLinesIN3NoNc.Properties.Columns.Add(new LookUpColumnInfo("name", CollumnCaptionName));

            lueInputLinesIN1Function.Properties.DataSource = inputlinefunctions;
            lueInputLinesIN2Function.Properties.DataSource = inputlinefunctions;
            lueInputLinesIN3Function.Properties.DataSource = inputlinefunctions;
            lueInputLinesIN1Function.Properties.DisplayMember = "Name";
            lueInputLinesIN1Function.Properties.ValueMember = "ID";
            lueInputLinesIN2Function.Properties.DisplayMember = "Name";
            lueInputLinesIN2Function.Properties.ValueMember = "ID";
            lueInputLinesIN3Function.Properties.DisplayMember = "Name";
            lueInputLinesIN3Function.Properties.ValueMember = "ID";
            lueInputLinesIN1Function.Properties.Columns.Add(new LookUpColumnInfo("Name", CollumnCaptionName));
            lueInputLinesIN2Function.Properties.Columns.Add(new LookUpColumnInfo("Name", CollumnCaptionName));
            lueInputLinesIN3Function.Properties.Columns.Add(new LookUpColumnInfo("Name", CollumnCaptionName));


            // The output lines use a separate list, outputlinefunctions, so they can offer
            // different functions from the input lines. REL1, IO1 and IO2 all share that one list.
            lueOutputLinesREL1Function.Properties.DataSource = outputlinefunctions;
            lueOutputLinesIO1Function.Properties.DataSource = outputlinefunctions;
            lueOutputLinesIO2Function.Properties.DataSource = outputlinefunctions;
            lueOutputLinesREL1Function.Properties.DisplayMember = "Name";
            lueOutputLinesREL1Function.Properties.ValueMember = "ID";
            lueOutputLinesIO1Function.Properties.DisplayMember = "Name";
            lueOutputLinesIO1Function.Properties.ValueMember = "ID";
            lueOutputLinesIO2Function.Properties.DisplayMember = "Name";
            lueOutputLinesIO2Function.Properties.ValueMember = "ID";
            lueOutputLinesREL1Function.Properties.Columns.Add(new LookUpColumnInfo("Name", CollumnCaptionName));
            lueOutputLinesIO1Function.Properties.Columns.Add(new LookUpColumnInfo("Name", CollumnCaptionName));
            lueOutputLinesIO2Function.Properties.Columns.Add(new LookUpColumnInfo("Name", CollumnCaptionName));
        }

        /// <summary>
        /// Returns the text box content exactly as typed, without trimming. An empty box gives an
        /// empty string.
        /// </summary>
        public string FullName
        {
            get { return txtName.Text; }
        }

        public string AdditionalTerminalFullName
        {
            get { return txtAdditionalTerminalName.Text; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        /// <summary>
        /// Read straight from the TAID text box. No format check is made here.
        /// </summary>
        public string TerminalTAID
        {
            get { return textTaid.Text; }
        }

        public bool IsActive
        {
            get { return checkIsActive.Checked; }
        }

        public int? DefaultDaldefenModeID
        {
            get
            {
                 // The null test covers only an unselected lookup. Otherwise Convert.ToInt32 turns
                 // the boxed ID into an int: a stored 5 gives 5, and a numeric string "5" also
                 // gives 5.
                 return lueDefaultDALDEFENMode.EditValue == null ? null : Convert.ToInt32(lueDefaultDALDEFENMode.EditValue);
            }
        }

        /// <summary>
        /// These two are plain stored values with no control behind them. Unlike DefaultDaldefenModeID,
        /// they do not follow the lookup selection and keep whatever the caller last assigned.
        /// </summary>
        public int? DefaultDaldefenModeIDForStandardTerminal { get; set; }

        public int? DefaultDaldefenModeIDForAdditionalTerminal { get; set; }

        public bool WinterSummerTime
        {
            get { return chxWinterSummerTime.Checked; }
        }

        public bool IsAdditionallTerminal
        {
            get { return chxAddTerminal.Checked; }
        }

        public int? AdditionalDaldefenModeID
        {
            get
            {
                // Reads its own lookup independently of the default mode, although both draw on
                // the same event types.
                return lueAdditionalTerminalDaldefenMode.EditValue == null ? null : Convert.ToInt32(lueAdditionalTerminalDaldefenMode.EditValue);
            }
        }

        /// <summary>
        /// The result is the "id" column of the row chosen from functionTypesList, or null when F1
        /// has no type selected. F2 to F4 below follow the same pattern with their own lookups.
        /// </summary>
        public int? KeyFunctionF1FunctionType
        {
            get
            {
                return lueKeyFunctionF1FunctionType.EditValue == null ? null : Convert.ToInt32(lueKeyFunctionF1FunctionType.EditValue);
            }
        }

        public int? KeyFunctionF2FunctionType
        {
            get
            {
                return lueKeyFunctionF2FunctionType.EditValue == null ? null : Convert.ToInt32(lueKeyFunctionF2FunctionType.EditValue);
            }
        }

        public int? KeyFunctionF3FunctionType
        {
            get
            {
                return lueKeyFunctionF3FunctionType.EditValue == null ? null : Convert.ToInt32(lueKeyFunctionF3FunctionType.EditValue);
            }
        }

        public int? KeyFunctionF4FunctionType
        {
            get
            {
                return lueKeyFunctionF4FunctionType.EditValue == null ? null : Convert.ToInt32(lueKeyFunctionF4FunctionType.EditValue);
            }
        }

        /// <summary>
        /// The result is the EventType ID chosen for key F1, or null. It reads ValueMember "ID",
        /// which FillDictionaries set.
        /// </summary>
        public int? KeyFunctionF1DALDEFENMode
        {
            get
            {
                return lueKeyFunctionF1DALDEFENMode.EditValue == null ? null : Convert.ToInt32(lueKeyFunctionF1DALDEFENMode.EditValue);
            }
        }

        public int? KeyFunctionF2DALDEFENMode
        {
            get
            {
                return lueKeyFunctionF2DALDEFENMode.EditValue == null ? null : Convert.ToInt32(lueKeyFunctionF2DALDEFENMode.EditValue);
            }
        }

        public int? KeyFunctionF3DALDEFENMode
        {
            get
            {
                return lueKeyFunctionF3DALDEFENMode.EditValue == null ? null : Convert.ToInt32(lueKeyFunctionF3DALDEFENMode.EditValue);
            }
        }

        public int? KeyFunctionF4DALDEFENMode
        {
            get
            {
                return lueKeyFunctionF4DALDEFENMode.EditValue == null ? null : Convert.ToInt32(lueKeyFunctionF4DALDEFENMode.EditValue);
            }
        }
        


        /// <summary>
        /// Unlike the lookups, an empty spin editor returns 0 instead of null, so a caller cannot
        /// tell an empty value from an entered 0. If the value is fractional, Convert.ToInt32
        /// rounds to the nearest whole number with ties to even, so 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        public int EditTimeToInput
        {
            get { return spinEditTimeToInput.EditValue == null? 0: Convert.ToInt32(spinEditTimeToInput.EditValue); }
        }

        /// <summary>
        /// Same conversion as EditTimeToInput: an empty editor gives 0, and a fractional value is
        /// rounded with ties to even.
        /// </summary>
        public int EditTimeToClose
        {
            get { return spinEditTimeToClose.EditValue == null ? 0 : Convert.ToInt32(spinEditTimeToClose.EditValue); }
        }

        /// <summary>
        /// Returns the "id" of the selected inputOutputNoncTypes row for input line IN1, or null
        /// when nothing is selected.
        /// </summary>
        public int? InputLinesIN1NoNc
        {
            get
            {
                return lueInputLinesIN1NoNc.EditValue == null ? null : Convert.ToInt32(lueInputLinesIN1NoNc.EditValue);
            }
        }

        public int? InputLinesIN2NoNc
        {
            get
            {
                return lueInputLinesIN2NoNc.EditValue == null ? null : Convert.ToInt32(lueInputLinesIN2NoNc.EditValue);
            }
        }

        public int? InputLinesIN3NoNc
        {
            get
            {
                return lueInputLinesIN3NoNc.EditValue == null ? null : Convert.ToInt32(lueInputLinesIN3NoNc.EditValue);
            }
        }


        /// <summary>
        /// Returns the LineFunction ID chosen for input line IN1, taken from inputlinefunctions.
        /// </summary>
        public int? InputLinesIN1Function
        {
            get
            {
                return lueInputLinesIN1Function.EditValue == null ? null : Convert.ToInt32(lueInputLinesIN1Function.EditValue);
            }
        }

        public int? InputLinesIN2Function
        {
            get
            {
                return lueInputLinesIN2Function.EditValue == null ? null : Convert.ToInt32(lueInputLinesIN2Function.EditValue);
            }
        }

        public int? InputLinesIN3Function
        {
            get
            {
                return lueInputLinesIN3Function.EditValue == null ? null : Convert.ToInt32(lueInputLinesIN3Function.EditValue);
            }
        }


        /// <summary>
        /// Returns the LineFunction ID chosen for output REL1, taken from outputlinefunctions
        /// rather than from the input list.
        /// </summary>
        public int? OutputLinesREL1Function
        {
            get
            {
                return lueOutputLinesREL1Function.EditValue == null ? null : Convert.ToInt32(lueOutputLinesREL1Function.EditValue);
            }
        }


        public int? OutputLinesIO1Function
        {
            get
            {
                return lueOutputLinesIO1Function.EditValue == null ? null : Convert.ToInt32(lueOutputLinesIO1Function.EditValue);
            }
        }

        public int? OutputLinesIO2Function
        {
            get
            {
                return lueOutputLinesIO2Function.EditValue == null ? null : Convert.ToInt32(lueOutputLinesIO2Function.EditValue);
            }
        }

        /// <summary>
        /// Returns the raw text of the address box. This getter does not parse or check it as an IP
        /// address.
        /// </summary>
        public string CommunicationIPAddress
        {
            get { return txtCommunicationAddressIP.Text; }
        }

        /// <summary>
        /// Returns the password text exactly as entered.
        /// </summary>
        public string CommunicationPassword
        {
            get { return txtCommunicationPassword.Text; }
        }

        /// <summary>
        /// Reads EditValue rather than Text, so an empty editor gives null. A value that does not
        /// convert to an int makes Convert.ToInt32 throw.
        /// </summary>
        public int? CommunicationIPPortNumber
        {
            get
            {
                return txtCommunicationPort.EditValue == null ? null : Convert.ToInt32(txtCommunicationPort.EditValue);
            }
        }

        /// <summary>
        /// Same pattern as the IP port, but reads the serial (COM) port editor.
        /// </summary>
        public int? CommunicationSerialPortNumber
        {
            get
            {
                return txtCommunicationPortCom.EditValue == null ? null : Convert.ToInt32(txtCommunicationPortCom.EditValue);
            }
        }

        /// <summary>
        /// Returns the "id" of the selected communicationInterfacesTypes row, or null when none is
        /// selected.
        /// </summary>
        public int? CommunicationType
        {
            get
            {
                return lueCommunicationType.EditValue == null ? null : Convert.ToInt32(lueCommunicationType.EditValue);
            }
        }
        #endregion

        /// <summary>
        /// Passes the command on to EventsHandler. When no handler is attached, the call does
        /// nothing.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler!= null)
               EventsHandler.OnTestCommand();
        }

        /// <summary>
        /// A click raises OnConnectionTest only when EventsHandler is set. Otherwise the click is
        /// ignored.
        /// </summary>
        private void btnConnectionTest_Click(object sender, EventArgs e)
        {
            if (EventsHandler != null)
                EventsHandler.OnConnectionTest();
        }

        /// <summary>
        /// Forwards the click to OnFindTerminals, using the same guard against a missing handler.
        /// </summary>
        private void btnFindTerminals_Click(object sender, EventArgs e)
        {
            if (EventsHandler != null)
                EventsHandler.OnFindTerminals();
        }

        public string LabelName
        {
            set
            {
                
                // The chained assignment runs right to left, so a single value becomes the caption
                // of both the main and the additional name items. It also sets the text shown in
                // the layout customization form.
                itemNameAdditional.Text = itemName.CustomizationFormText = itemName.Text = value;
            }
        }

        public string LabelTaid
        {
            set
            {
                // Setting CustomizationFormText along with Text keeps the layout customization
                // form in step with the visible caption.
                itemTaid.Text = itemTaid.CustomizationFormText = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        public string LabelIsActive
        {
            set
            {
                itemIsActive.Text = itemIsActive.CustomizationFormText = value;
            }
        }

       

        public string GroupGeneralText
        {
            set
            {
                // One caption labels both general groups, the main one and its additional twin.
                groupGeneralAdditional.Text = groupGeneral.CustomizationFormText = groupGeneral.Text = value;
            }
        }

        /// <summary>
        /// FillDictionaries uses this as the header of every Name column. Assign it before that
        /// call, because later changes do not reach columns that already exist.
        /// </summary>
        public string CollumnCaptionName { get; set; }
        /// <summary>
        /// Used as the Code column header, which appears only on the two event-type lookups. It
        /// must likewise be set before FillDictionaries.
        /// </summary>
        public string CollumnCaptionCode { get; set; }


        public string LabelDefaultDALDEFENMode
        {
            set
            {
                // One caption is written to both the default mode item and the additional terminal
                // mode item, so the two labels always match.
                layoutLabelDefaultDALDEFENMode.Text = layoutControlItemAdditionalTerminalDaldefenMode.Text = value;
            }
        }

        public string LabelDefaultDALDEFENModeForAdditionalTerminal
        {
            set
            {
                // Only stores the value in a field. No control text changes in this setter.
                _labelDefaultDaldefenModeForAdditionalTerminal = value;
            }
        }

        public string LabelCommunicationType
        {
            set
            {
                layoutCommynicationType.Text = value;
            }
        }

        public string LabelCommunicationAddressIP
        {
            set
            {
                layoutCommunicationAddressIP.Text = value;
            }
        }

        public string LabelCommunicationAddressIPPort
        {
            set
            {
                layoutCommunicationAddressIPPort.Text = value;
            }
        }

        public string LabelCommunicationPassword
        {
            set
            {
                layoutCommunicationPassword.Text = value;
            }
        }

        public string LabelCommunicationComPort
        {
            set
            {
                layoutCommunicationComPort.Text = value;
            }
        }

        
        /// <summary>
        /// An auto-property: assigning it stores the caption, but no button text in this file is
        /// set from it.
        /// </summary>
        public string CaptionCommunicationSendConfigurationButton { get; set; }
        

        /// <summary>
        /// Writes directly to the connection test button, so the caption changes at once.
        /// </summary>
        public string CaptionCommunicationConnectionTestButton
        {
            set
            {
                btnConnectionTest.Text = value;
            }
        }

        public string ButtonLabelFindTerminals
        {
            set
            {
                btnFindTerminals.Text = value;
            }
        }

        /// <summary>
        /// Each caption setter like this one writes straight to one layout group or item. Nothing
        /// is stored, so the captions cannot be read back.
        /// </summary>
        public string LabelGroupPresenceRegistrationText
        {
            set
            {
                layoutGroupPresenceRegistration.Text = value;
            }
        }

        public string LabelGroupFunctionKeysText
        {
            set
            {
                layoutGroupFunctionKeys.Text = value;
            }
        }

        public string LabelFunctionKeyText
        {
            set
            {
                labelFunctionKey.Text = value;
            }
        }

        public string LabelFunctionTypeText
        {
            set
            {
                layoutFunctionType.Text = value;
            }
        }

        public string LabelTargetDaldefenModeText
        {
            set
            {
                labelTargetDaldefenMode.Text = value;
            }
        }

        /// <summary>
        /// Sets the caption of the access control group, which contains the time-to-entry and
        /// time-to-close items below.
        /// </summary>
        public string LabeltControlGroupAccessControlText
        {
            set
            {
                layoutControlGroupAccessControl.Text = value;
            }
        }

        public string LabelTimeToEntryText
        {
            set
            {
                layoutTimeToEntry.Text = value;
            }
        }

        public string LabelTimeToCloseText
        {
            set
            {
                layoutTimeToClose.Text = value;
            }
        }

        /// <summary>
        /// Sets the caption of the group that holds the IN1 to IN3 lookups.
        /// </summary>
        public string LabelControlGroupImputLinesText
        {
            set
            {
                layoutControlGroupInputLines.Text = value;
            }
        }

        public string LabelGroupOutputLinesText
        {
            set
            {
                layoutGroupOutputLines.Text = value;
            }
        }
        /// <summary>
        /// Sets the text of the column header label above the input lines, not the label of any
        /// single line.
        /// </summary>
        public string LabelLineINText
        {
            set
            {
               labelLineIN.Text = value;
            }
        }

        public string LabelFunctionLineINText
        {
            set
            {
                labelFunctionLineIN.Text = value;
            }
        }

        public string LabelLineOUTText
        {
            set
            {
                labelLineOUT.Text = value;
            }
        }

        public string LabelFunctionLineOUTText
        {
            set
            {
                labelFunctionLineOUT.Text = value;
            }
        }

        /// <summary>
        /// Sets the caption next to the check box that IsAdditionallTerminal reads.
        /// </summary>
        public string LabelEnableAdditionalTerminalText
        {
            set
            {
                itemEnableAdditionalTerminal.Text = value;
            }
        }

        public string LabelWinterSummerTime
        {
            set
            {
                // Sets the caption of the check box that WinterSummerTime reads.
                layoutControlItemWinterSummerTime.Text = value;
            }
        }

    }
}
