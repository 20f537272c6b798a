/*
 * Sets up and reads the add form for a terminal and an optional additional terminal. It binds
 * DevExpress lookup editors to the supplied lists and tables, and reads the user's entries back as
 * strings, flags and nullable integer IDs. It passes the test, connection-test and find-terminals
 * actions to EventsHandler, and its write-only properties put localized text into the layout
 * captions. CollumnCaptionName and CollumnCaptionCode must be set before FillDictionaries runs,
 * because that is when each lookup column copies its caption. Each call to FillDictionaries adds
 * another set of columns to every editor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Infrastructure.Utils;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain;
using Dratara.Daldefen.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class PR602LCDTerminalAddView : AddView, IPR602LCDTerminalAddView
    {
        // dictionaries needed for defaults in designer
        public void FillDictionaries(List<LineFunction> inputlinefunctions,
            List<LineFunction> outputlinefunctions,
            DataTable functionTypesList,
            DataTable inputOutputNoncTypes,
            IList<EventType> eventTypesList,
            DataTable communicationInterfacesTypes)
        {
            // The event types are bound with ID as the value member, so EditValue holds an entity
            // ID rather than the object itself; DefaultDaldefenModeID later converts that ID to
            // int.
            lueDefaultDALDEFENMode.Properties.DataSource = eventTypesList;
            lueDefaultDALDEFENMode.Properties.DisplayMember = "Name";
            lueDefaultDALDEFENMode.Properties.ValueMember = "ID";
            // The caption is copied from CollumnCaptionCode at this moment, so setting that
            // property after this call leaves this column's header unchanged.
            lueDefaultDALDEFENMode.Properties.Columns.Add(new LookUpColumnInfo("Code", CollumnCaptionCode));
            lueDefaultDALDEFENMode.Properties.Columns.Add(new LookUpColumnInfo("Name", CollumnCaptionName));

            // The same eventTypesList instance feeds the additional-terminal editor, so both mode
            // pickers offer the same choices.
            lueAdditionalTerminalDaldefenMode.Properties.DataSource = eventTypesList;
            lueAdditionalTerminalDaldefenMode.Properties.DisplayMember = "Name";
            lueAdditionalTerminalDaldefenMode.Properties.ValueMember = "ID";
            lueAdditionalTerminalDaldefenMode.Properties.Columns.Add(new LookUpColumnInfo("Code", CollumnCaptionCode));
            lueAdditionalTerminalDaldefenMode.Properties.Columns.Add(new LookUpColumnInfo("Name", CollumnCaptionName));


            // The DataTable sources use the lowercase "name"/"id" strings, while the entity lists
            // use "Name"/"ID"; each member string is tied to the field names of its own source.
            lueCommunicationType.Properties.DataSource = communicationInterfacesTypes;
            lueCommunicationType.Properties.DisplayMember = "name";
            lueCommunicationType.Properties.ValueMember = "id";
            lueCommunicationType.Properties.Columns.Add(new LookUpColumnInfo("name", CollumnCaptionName));

            // All four function keys share one functionTypesList table and show only the name
            // column, so each key can hold its own selection from the same set of rows.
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

            // Unlike the default-mode editors, the per-key mode editors get a Name column only and
            // no Code column, although they use the same eventTypesList.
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

            // The three input lines share inputOutputNoncTypes; each editor keeps its own selected
            // id, which the InputLinesINxNoNc properties read back.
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

            // Input line functions come from a typed List<LineFunction> rather than a DataTable,
            // so the "Name"/"ID" strings refer to LineFunction members.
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

            // The relay output and the two IO outputs all draw on outputlinefunctions, which is
            // separate from the input line list.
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

        #region -------------------IPR602LCDTerminalAddView - General properties------------------
        /// <summary>
        /// These getters read the controls each time they are called; nothing is cached, so they
        /// return whatever the form shows at that moment.
        /// </summary>
        public string FullName { get { return txtName.Text; } }
        public string AdditionalTerminalFullName { get { return txtAdditionalTerminalName.Text; } }
        public string Description { get { return txtDescription.Text; } }
        public string TerminalTAID { get { return textTaid.Text; } }
        public bool IsActive { get { return checkIsActive.Checked; } }
        #endregion

        #region -------------------IPR602LCDTerminalAddView - Specific properties------------------
        /// <summary>
        /// Only a null EditValue maps to null; any other value goes through Convert.ToInt32, so a
        /// selected ID stored as a long 7 or a string "7" both come back as 7.
        /// </summary>
        public int? DefaultDaldefenModeID { get { return lueDefaultDALDEFENMode.EditValue == null ? null : Convert.ToInt32(lueDefaultDALDEFENMode.EditValue); } }
        public int? AdditionalDaldefenModeID { get { return lueAdditionalTerminalDaldefenMode.EditValue == null ? null : Convert.ToInt32(lueAdditionalTerminalDaldefenMode.EditValue); } }
        /// <summary>
        /// This property is not bound to any control; it returns only what a caller assigned, and
        /// null until then.
        /// </summary>
        public int? DefaultDaldefenModeIDForAdditionalTerminal { get; set; }
        /// <summary>
        /// The state of the add-terminal checkbox, read directly from the control.
        /// </summary>
        public bool IsAdditionallTerminal { get { return chxAddTerminal.Checked; } }

        /// <summary>
        /// The four function-key types use the same null-or-convert pattern, one per lookup editor,
        /// F1 through F4.
        /// </summary>
        public int? KeyFunctionF1FunctionType { get { return lueKeyFunctionF1FunctionType.EditValue == null ? null : Convert.ToInt32(lueKeyFunctionF1FunctionType.EditValue); } }
        public int? KeyFunctionF2FunctionType { get { return lueKeyFunctionF2FunctionType.EditValue == null ? null : Convert.ToInt32(lueKeyFunctionF2FunctionType.EditValue); } }
        public int? KeyFunctionF3FunctionType { get { return lueKeyFunctionF3FunctionType.EditValue == null ? null : Convert.ToInt32(lueKeyFunctionF3FunctionType.EditValue); } }
        public int? KeyFunctionF4FunctionType { get { return lueKeyFunctionF4FunctionType.EditValue == null ? null : Convert.ToInt32(lueKeyFunctionF4FunctionType.EditValue); } }
        /// <summary>
        /// Mode IDs for the function keys are the event type IDs bound in FillDictionaries.
        /// </summary>
        public int? KeyFunctionF1DALDEFENMode { get { return lueKeyFunctionF1DALDEFENMode.EditValue == null ? null : Convert.ToInt32(lueKeyFunctionF1DALDEFENMode.EditValue); } }
        public int? KeyFunctionF2DALDEFENMode { get { return lueKeyFunctionF2DALDEFENMode.EditValue == null ? null : Convert.ToInt32(lueKeyFunctionF2DALDEFENMode.EditValue); } }
        public int? KeyFunctionF3DALDEFENMode { get { return lueKeyFunctionF3DALDEFENMode.EditValue == null ? null : Convert.ToInt32(lueKeyFunctionF3DALDEFENMode.EditValue); } }
        public int? KeyFunctionF4DALDEFENMode { get { return lueKeyFunctionF4DALDEFENMode.EditValue == null ? null : Convert.ToInt32(lueKeyFunctionF4DALDEFENMode.EditValue); } }

        /// <summary>
        /// The spin editors map an empty value to 0 instead of null, so a caller cannot tell an
        /// empty field from an explicit zero.
        /// </summary>
        public int EditTimeToInput { get { return spinEditTimeToInput.EditValue == null ? 0 : Convert.ToInt32(spinEditTimeToInput.EditValue); } }
        public int EditTimeToClose { get { return spinEditTimeToClose.EditValue == null ? 0 : Convert.ToInt32(spinEditTimeToClose.EditValue); } }
        /// <summary>
        /// The NO/NC choice for each input line is the id column of the inputOutputNoncTypes row
        /// the user picked.
        /// </summary>
        public int? InputLinesIN1NoNc { get { return lueInputLinesIN1NoNc.EditValue == null ? null : Convert.ToInt32(lueInputLinesIN1NoNc.EditValue); } }
        public int? InputLinesIN2NoNc { get { return lueInputLinesIN2NoNc.EditValue == null ? null : Convert.ToInt32(lueInputLinesIN2NoNc.EditValue); } }
        public int? InputLinesIN3NoNc { get { return lueInputLinesIN3NoNc.EditValue == null ? null : Convert.ToInt32(lueInputLinesIN3NoNc.EditValue); } }
        public int? InputLinesIN1Function { get { return lueInputLinesIN1Function.EditValue == null ? null : Convert.ToInt32(lueInputLinesIN1Function.EditValue); } }
        public int? InputLinesIN2Function { get { return lueInputLinesIN2Function.EditValue == null ? null : Convert.ToInt32(lueInputLinesIN2Function.EditValue); } }
        public int? InputLinesIN3Function { get { return lueInputLinesIN3Function.EditValue == null ? null : Convert.ToInt32(lueInputLinesIN3Function.EditValue); } }
        /// <summary>
        /// Output line functions return the LineFunction ID selected in each editor, or null if
        /// none is selected.
        /// </summary>
        public int? OutputLinesREL1Function { get { return lueOutputLinesREL1Function.EditValue == null ? null : Convert.ToInt32(lueOutputLinesREL1Function.EditValue); } }
        public int? OutputLinesIO1Function { get { return lueOutputLinesIO1Function.EditValue == null ? null : Convert.ToInt32(lueOutputLinesIO1Function.EditValue); } }
        public int? OutputLinesIO2Function { get { return lueOutputLinesIO2Function.EditValue == null ? null : Convert.ToInt32(lueOutputLinesIO2Function.EditValue); } }

        /// <summary>
        /// The address and password are returned as raw text, with no trimming or format checks
        /// here.
        /// </summary>
        public string CommunicationIPAddress { get { return txtCommunicationAddressIP.Text; } }
        public string CommunicationPassword { get { return txtCommunicationPassword.Text; } }
        /// <summary>
        /// Port numbers come from text editors, so a string EditValue such as "8080" goes through
        /// Convert.ToInt32 and becomes 8080.
        /// </summary>
        public int? CommunicationIPPortNumber { get { return txtCommunicationPort.EditValue == null ? null : Convert.ToInt32(txtCommunicationPort.EditValue); } }
        public int? CommunicationSerialPortNumber { get { return txtCommunicationPortCom.EditValue == null ? null : Convert.ToInt32(txtCommunicationPortCom.EditValue); } }
        /// <summary>
        /// The communication type is the id column of the communicationInterfacesTypes row that was
        /// chosen.
        /// </summary>
        public int? CommunicationType { get { return lueCommunicationType.EditValue == null ? null : Convert.ToInt32(lueCommunicationType.EditValue); } }


        /// <summary>
        /// Writes EditValue on the TAID editor, and TerminalTAID reads it back through Text, so the
        /// value round-trips through the control.
        /// </summary>
        public void SetTaIdValue(string inputValue)
        {
            textTaid.EditValue = inputValue;
        }
        #endregion

        #region -------------------IPR602LCDTerminalAddView - GUI specific properties------------------
        /// <summary>
        /// Read directly from the checkbox each time the property is accessed.
        /// </summary>
        public bool WinterSummerTime => chxWinterSummerTime.Checked;

        /// <summary>
        /// Public entry that passes the test command to the handler; with no handler attached, the
        /// call does nothing.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        /// <summary>
        /// obsluha stisknuti tlacitka Test pripojeni
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConnectionTest_Click(object sender, EventArgs e)
        {
            // The null check leaves the button inert until an events handler is assigned.
            if (EventsHandler != null)
                EventsHandler.OnConnectionTest();
        }

        /// <summary>
        /// Vyhledani terminalu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindTerminals_Click(object sender, EventArgs e)
        {
            // The search itself runs in the handler; this click only passes the request on.
            if (EventsHandler != null)
                EventsHandler.OnFindTerminals();
        }


        /// <summary>
        /// The chained assignment gives the same text to the main name item, the additional
        /// terminal's name item and the main item's customization text.
        /// </summary>
        public string LabelName
        {
            // The assignment chain runs right to left, so all three targets end up with value.
            set => itemName.Text = itemNameAdditionalTerminal.Text = itemName.CustomizationFormText = value;
        }

        public string LabelTaid
        {
            // Both the visible text and the customization form text get the same value.
            set => itemTaid.Text = itemTaid.CustomizationFormText = value;
        }

        public string LabelDescription
        {
            set => itemDescription.Text = itemDescription.CustomizationFormText = value;
        }

        public string LabelIsActive
        {
            set => itemIsActive.Text = itemIsActive.CustomizationFormText = value;
        }

        // for grid columns name
        public string CollumnCaptionName { get; set; }
        /// <summary>
        /// Read only when FillDictionaries builds the lookup columns; later changes do not reach
        /// columns that already exist.
        /// </summary>
        public string CollumnCaptionCode { get; set; }

        public string GroupGeneralText
        {
            // The general group on both the main and the additional tab shares this one caption.
            set => groupGeneral.Text = groupGeneralAdditional.Text = groupGeneral.CustomizationFormText = value;
        }

        public string LabelDefaultDALDEFENMode
        {
            // A single string labels the default mode on the main tab and the mode item on the
            // additional tab.
            set => layoutLabelDefaultDALDEFENMode.Text = layoutControlItemAdditionalTerminalDaldefenMode.Text = value;
        }

        public string LabelDefaultDALDEFENModeForAdditionalTerminal
        {
            // Only stores the value in a field; no control is updated by this setter.
            set => _labelDefaultDaldefenModeForAdditionalTerminal = value;
        }

        public string LabelCommunicationType
        {
            // Sets the caption of the communication type layout item.
            set => layoutCommynicationType.Text = value;
        }

        public string LabelCommunicationAddressIP
        {
            // These communication setters each target one layout item's visible text only, not its
            // customization text.
            set => layoutCommunicationAddressIP.Text = value;
        }

        public string LabelCommunicationAddressIPPort
        {
            set => layoutCommunicationAddressIPPort.Text = value;
        }

        public string LabelCommunicationPassword
        {
            set => layoutCommunicationPassword.Text = value;
        }

        public string LabelCommunicationComPort
        {
            set => layoutCommunicationComPort.Text = value;
        }

        public string CaptionCommunicationSendConfigurationButton
        {
            // The setter ignores the value it is given, so this caption has no effect on the form.
            set { }
        }

        public string CaptionCommunicationConnectionTestButton
        {
            // This caption goes on the connection-test button itself rather than on a layout item.
            set => btnConnectionTest.Text = value;
        }

        public string LabelGroupPresenceRegistrationText
        {
            // Captions for the group boxes and column labels that frame the function key and
            // access control editors.
            set => layoutGroupPresenceRegistration.Text = value;
        }

        public string LabelGroupFunctionKeysText
        {
            set => layoutGroupFunctionKeys.Text = value;
        }

        public string LabelFunctionKeyText
        {
            // Label heading the function-key column.
            set => labelFunctionKey.Text = value;
        }

        public string LabelFunctionTypeText
        {
            set => layoutFunctionType.Text = value;
        }

        public string LabelTargetDaldefenModeText
        {
            // Label heading the target mode column for the function keys.
            set => labelTargetDaldefenMode.Text = value;
        }

        public string LabeltControlGroupAccessControlText
        {
            set => layoutControlGroupAccessControl.Text = value;
        }

        public string LabelTimeToEntryText
        {
            // Caption for the spin editor that EditTimeToInput reads.
            set => layoutTimeToEntry.Text = value;
        }

        public string LabelTimeToCloseText
        {
            // Caption for the spin editor that EditTimeToClose reads.
            set => layoutTimeToClose.Text = value;
        }

        public string LabelGroupInputLinesText
        {
            // Group captions for the input and output line sections filled in FillDictionaries.
            set => layoutControlGroupInputLines.Text = value;
        }

        public string LabelGroupOutputLinesText
        {
            set => layoutGroupOutputLines.Text = value;
        }

        public string LabelLineINText
        {
            // Header text above the input line column.
            set => labelLineIN.Text = value;
        }

        public string LabelFunctionLineINText
        {
            set => labelFunctionLineIN.Text = value;
        }

        public string LabelLineOUTText
        {
            set => labelLineOUT.Text = value;
        }

        public string LabelFunctionLineOUTText
        {
            // The output line function caption is written to labelControl18.
            set => labelControl18.Text = value;
        }

        public string ButtonLabelFindTerminals
        {
            // Text of the button whose click starts the terminal search.
            set => btnFindTerminals.Text = value;
        }

        public string LabelWinterSummerTime
        {
            // Caption for the checkbox that WinterSummerTime reads.
            set => layoutControlItemWinterSummerTime.Text = value;
        }

        public string MainTerminalTabName
        {
            // Tab captions for the main and additional terminal pages; the general group caption
            // shared by both is set separately through GroupGeneralText.
            set => layoutControlGroupTabMainTerminal.Text = value;
        }

        public string AdditionalTerminalTabName
        {
            set => layoutControlGroupTabAdditionalTerminal.Text = value;
        }

        #endregion

    }
}
