/*
 * A Windows Forms edit view for a Terminal entity that copies the entity's fields into DevExpress
 * editors and controls which editors can be used. FillControls is the entry point for showing a
 * record. It writes each field into its editor, then syncs the secondary-terminal editors to the
 * check box and selects the first tab. Once the Load handler has run, two change handlers keep the
 * editors consistent: the secondary-terminal check box enables its name and mode editors, and the
 * communication type decides which connection editors are enabled. The command, clear and
 * error-display behaviour overrides EditView members, and FillWorkMode only stores the mode it is
 * given.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Domain.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    ///		Form (view) for working with entity (<see cref="Dratara.Daldefen.Domain.Entities.Terminal"/>). (Editing ...)
    /// </summary>
    public partial class PR602LCDTerminalEditView : EditView, IPR602LCDTerminalEditView
    {
        #region Private Members

        private string _labelDefaultDaldefenModeForAdditionalTerminal;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlTerminal1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.CheckEdit checkIsActive;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemIsActive;
        private DevExpress.XtraEditors.TextEdit textTaid;
        private DevExpress.XtraLayout.LayoutControlItem itemTaid;
        private DevExpress.XtraEditors.CheckEdit chxAddTerminal;
        private DevExpress.XtraLayout.LayoutControlItem itemEnableAdditionalTerminal;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPresenceRegistration;
        private DevExpress.XtraEditors.SpinEdit spinEditTimeToClose;
        private DevExpress.XtraEditors.SpinEdit spinEditTimeToInput;
        private DevExpress.XtraLayout.LayoutControlItem layoutTimeToEntry;
        private DevExpress.XtraLayout.LayoutControlItem layoutTimeToClose;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAccessControl;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupFunctionKeys;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupInputLines;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOutputLines;
        private DevExpress.XtraEditors.LabelControl labelTargetDaldefenMode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelFunctionKey;
        private DevExpress.XtraEditors.LookUpEdit lueKeyFunctionF1DALDEFENMode;
        private DevExpress.XtraEditors.LookUpEdit lueKeyFunctionF1FunctionType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutFunctionType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit lueKeyFunctionF4DALDEFENMode;
        private DevExpress.XtraEditors.LookUpEdit lueKeyFunctionF4FunctionType;
        private DevExpress.XtraEditors.LookUpEdit lueKeyFunctionF3DALDEFENMode;
        private DevExpress.XtraEditors.LookUpEdit lueKeyFunctionF3FunctionType;
        private DevExpress.XtraEditors.LookUpEdit lueKeyFunctionF2DALDEFENMode;
        private DevExpress.XtraEditors.LookUpEdit lueKeyFunctionF2FunctionType;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl labelFunctionLineIN;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelLineIN;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit lueInputLinesIN3Function;
        private DevExpress.XtraEditors.LookUpEdit lueInputLinesIN3NoNc;
        private DevExpress.XtraEditors.LookUpEdit lueInputLinesIN2Function;
        private DevExpress.XtraEditors.LookUpEdit lueInputLinesIN2NoNc;
        private DevExpress.XtraEditors.LookUpEdit lueInputLinesIN1Function;
        private DevExpress.XtraEditors.LookUpEdit lueInputLinesIN1NoNc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.LabelControl labelFunctionLineOUT;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelLineOUT;
        private DevExpress.XtraEditors.LookUpEdit lueOutputLinesIO2Function;
        private DevExpress.XtraEditors.LookUpEdit lueOutputLinesIO1Function;
        private DevExpress.XtraEditors.LookUpEdit lueOutputLinesREL1Function;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.SimpleButton btnConnectionTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.TextEdit txtCommunicationPassword;
        private IPAddressListSelectorCtrl txtCommunicationAddressIP;
        private DevExpress.XtraEditors.LookUpEdit lueCommunicationType;
        private DevExpress.XtraLayout.LayoutControlItem layoutCommynicationType;
        private DevExpress.XtraLayout.LayoutControlItem layoutCommunicationAddressIP;
        private DevExpress.XtraLayout.LayoutControlItem layoutCommunicationAddressIPPort;
        private DevExpress.XtraLayout.LayoutControlItem layoutCommunicationPassword;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutCommunicationComPort;
        private DevExpress.XtraEditors.SpinEdit txtCommunicationPort;
        private COMPortSelectorCtrl txtCommunicationPortCom;
        private DevExpress.XtraEditors.LookUpEdit lueDefaultDALDEFENMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutLabelDefaultDALDEFENMode;
        private DevExpress.XtraEditors.SimpleButton btnFindTerminals;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit chxWinterSummerTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWinterSummerTime;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTabMainTerminal;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTabAdditionalTerminal;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneralAdditional;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.TextEdit txtAdditionalTerminalName;
        private DevExpress.XtraLayout.LayoutControlItem itemNameAdditional;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.LookUpEdit lueAdditionalTerminalDaldefenMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdditionalTerminalDaldefenMode;
        #endregion

        #region Constructors

        /// <summary>
        /// Builds the form and then hides the winter/summer time row. The check box stays on the
        /// form, so ClearControls and FillControls still set its value even though the user cannot
        /// see it.
        /// </summary>
        public PR602LCDTerminalEditView()
        {
            // Runs before anything else here because the constructor touches a layout item right
            // after it.
            InitializeComponent();

            // LayoutVisibility.Never removes the row from the layout in both design and run time,
            // not just the current display.
            layoutControlItemWinterSummerTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #endregion

        #region Public Overriden Methods

        /// <summary>
        /// Ignores commands whose CommandCode is 1 and passes every other code to the base
        /// EditView. This view therefore never changes the state of command 1.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // An empty case is used on purpose so that command 1 never reaches
                // base.SetCommandState.
                case 1:
                    {
                        // Do nothing
                        break;
                    }
                default:
                    {
                        base.SetCommandState(command, commandState);
                        break;
                    }
            }
        }

        /// <summary>
        /// Resets only the name, TAID, description, active flag and winter/summer flag. The
        /// lookups, spin editors, communication fields and secondary-terminal editors keep whatever
        /// values they held before.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            textTaid.Text = string.Empty;
            txtDescription.Text = string.Empty;
            checkIsActive.Checked = false;

            chxWinterSummerTime.Checked = false;
        }

        /// <summary>
        /// Only these four editors are passed to ShowErrors alongside the validation result. A
        /// result that refers to any other field has no editor listed here to attach to.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new System.Windows.Forms.Control[]{txtName, txtDescription, textTaid, lueCommunicationType});
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The change handlers are subscribed here rather than in the constructor. Before Load
        /// runs, setting the check box or the communication type does not reach the handlers below.
        /// </summary>
        private void PR602LCDTerminalEditView_Load(object sender, EventArgs e)
        {
            lueCommunicationType.EditValueChanged += lueCommunicationType_EditValueChanged;
            chxAddTerminal.CheckedChanged += chxAddTerminal_CheckedChanged; // Přidání event handleru
        }

        /// <summary>
        /// Makes the secondary-terminal name and mode editors usable only while the check box is
        /// ticked. FillControls also calls it directly with null arguments, so it must not rely on
        /// sender or e.
        /// </summary>
        private void chxAddTerminal_CheckedChanged(object sender, EventArgs e)
        {
            if (chxAddTerminal.Checked) // Pokud je checkbox zaškrtnutý
            {
                txtAdditionalTerminalName.Enabled = true;   // Povolení komponenty
                lueAdditionalTerminalDaldefenMode.Enabled = true; // Povolení komponenty
            }
            else // Pokud není checkbox zaškrtnutý
            {
                txtAdditionalTerminalName.Enabled = false;   // Deaktivace komponenty
                lueAdditionalTerminalDaldefenMode.Enabled = false; // Deaktivace komponenty
            }
        }

        /// <summary>
        /// Starts by disabling all four connection editors and then re-enables only those the
        /// selected type needs. With RS485, only the COM port selector is enabled. With
        /// EthernetStatic, the IP address and port are enabled. With a null value or any other
        /// type, all four stay disabled.
        /// </summary>
        private void lueCommunicationType_EditValueChanged(object sender, EventArgs e)
        {
            txtCommunicationAddressIP.Enabled = false;
            txtCommunicationPassword.Enabled = false;
            txtCommunicationPort.Enabled = false;
            txtCommunicationPortCom.Enabled = false;

            // A cleared lookup yields a null EditValue, and Convert.ToInt32 is skipped for it so
            // the editors simply stay disabled.
            if (lueCommunicationType.EditValue != null)
            {
                // EditValue is boxed, so it is converted to int and compared against the enum
                // values cast to int. This works whether the lookup holds an int or the enum
                // itself.
                int value = Convert.ToInt32(lueCommunicationType.EditValue);
                if (value == (int)PR602CommunicationTypeT.RS485)
                {
                    txtCommunicationPortCom.Enabled = true;
                    // The password row is hidden in this branch. Neither branch sets it back to
                    // visible, so once hidden it stays hidden while the form is open.
                    layoutCommunicationPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                } else if (value == (int)PR602CommunicationTypeT.EthernetStatic)
                {
                    // For a static Ethernet connection, the IP address and port editors are
                    // enabled, and the password editor stays disabled with its row hidden.
                    txtCommunicationAddressIP.Enabled = true;
                    txtCommunicationPassword.Enabled = false;
                    txtCommunicationPort.Enabled = true;
                    layoutCommunicationPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }
        #endregion
        #region IPR602LCDTerminalEditView Members

        /// <summary>
        /// Hides the base EventsHandler with the terminal-specific interface type. The getter casts
        /// the base value, so a handler that does not implement IPR602LCDTerminalEditViewEvents
        /// throws InvalidCastException when read. A null handler is returned as null.
        /// </summary>
        public new IPR602LCDTerminalEditViewEvents EventsHandler
        {
            get
            {
                return (IPR602LCDTerminalEditViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
        /// <summary>
        /// Stores the mode in WorkMode and does nothing else. No editor in this view reads it.
        /// </summary>
        public void FillWorkMode(DaldefenMasterWorkModeTypes workmode)
        {
            WorkMode = workmode;
        }

        public DaldefenMasterWorkModeTypes WorkMode { get; set; }
        /// <summary>
        /// A null terminal leaves every editor as it was, with no clearing and no tab change.
        /// Otherwise, every mapped field is written to its editor and the view ends on the first
        /// tab with the secondary-terminal editors enabled to match the check box.
        /// </summary>
        public void FillControls(Terminal terminal)
        {
            if (terminal != null)
            {
                txtName.Text = terminal.Name;
                txtDescription.Text = terminal.Description;
                checkIsActive.Checked = terminal.IsActive;
                textTaid.Text = terminal.TerminalTAID;
                lueDefaultDALDEFENMode.EditValue = terminal.DefaultDaldefenModeID;
                // The box is ticked only when a secondary terminal exists and its IsAdditional
                // flag is true. A secondary terminal with IsAdditional false still fills the name
                // and mode editors below, but those editors end up disabled.
                chxAddTerminal.EditValue = terminal.AdditionalTerminal != null && terminal.AdditionalTerminal.IsAdditional;
                // The name editor receives an empty string rather than null when there is no
                // secondary terminal, so the text box shows blank.
                txtAdditionalTerminalName.EditValue = terminal.AdditionalTerminal != null ? terminal.AdditionalTerminal.Name : "";
                // When there is no secondary terminal, the lookup falls back to
                // DefaultDaldefenModeIDForAdditionalTerminal instead of staying empty. Enabling the
                // check box then offers a preselected mode.
                lueAdditionalTerminalDaldefenMode.EditValue = terminal.AdditionalTerminal != null ? terminal.AdditionalTerminal.DefaultDaldefenModeID : this.DefaultDaldefenModeIDForAdditionalTerminal;
                // The F1 to F4 keys each have two lookups. The FunctionType lookup takes the key's
                // type ID, and the DALDEFENMode lookup takes the key's attendance-type ID.
                lueKeyFunctionF1FunctionType.EditValue = terminal.F1TypeID;
                lueKeyFunctionF2FunctionType.EditValue = terminal.F2TypeID;
                lueKeyFunctionF3FunctionType.EditValue = terminal.F3TypeID;
                lueKeyFunctionF4FunctionType.EditValue = terminal.F4TypeID;
                lueKeyFunctionF1DALDEFENMode.EditValue = terminal.F1AttendanceTypeID;
                lueKeyFunctionF2DALDEFENMode.EditValue = terminal.F2AttendanceTypeID;
                lueKeyFunctionF3DALDEFENMode.EditValue = terminal.F3AttendanceTypeID;
                lueKeyFunctionF4DALDEFENMode.EditValue = terminal.F4AttendanceTypeID;
                // The spin editors receive the time values unchanged, with no range check or
                // conversion in this view.
                spinEditTimeToInput.EditValue = terminal.TimeToInput;
                spinEditTimeToClose.EditValue = terminal.TimeToClose;
                // Each input line IN1 to IN3 gets its NoNc setting and its line-function ID in
                // separate lookups, matched by number: LIN1 goes to IN1, and so on.
                lueInputLinesIN1NoNc.EditValue = terminal.LIN1NoNc;
                lueInputLinesIN2NoNc.EditValue = terminal.LIN2NoNc;
                lueInputLinesIN3NoNc.EditValue = terminal.LIN3NoNc;
                lueInputLinesIN1Function.EditValue = terminal.LIN1LineFunctionID;
                lueInputLinesIN2Function.EditValue = terminal.LIN2LineFunctionID;
                lueInputLinesIN3Function.EditValue = terminal.LIN3LineFunctionID;
                // The output lookups are matched by position rather than by name: LOUT1 fills
                // REL1, LOUT2 fills IO1 and LOUT3 fills IO2. Any editor reordering must keep this
                // mapping.
                lueOutputLinesREL1Function.EditValue = terminal.LOUT1LineFunctionID;
                lueOutputLinesIO1Function.EditValue = terminal.LOUT2LineFunctionID;
                lueOutputLinesIO2Function.EditValue = terminal.LOUT3LineFunctionID;
                // Once Load has subscribed the handler, a change in this value re-runs the enable
                // logic for the connection editors. If the value is the same as before, or Load
                // has not yet run, their enabled state is not recalculated here.
                lueCommunicationType.EditValue = terminal.CommunicationType;
                txtCommunicationAddressIP.EditValue = terminal.CommunicationIPAddress;
                txtCommunicationPort.EditValue = terminal.CommunicationIPPortNumber;
                txtCommunicationPortCom.EditValue = terminal.CommunicationSerialPortNumber;
                txtCommunicationPassword.EditValue = terminal.CommunicationPassword;
                // Filled even though the row is hidden in the constructor, so the value is still
                // carried through the form.
                chxWinterSummerTime.Checked = terminal.WinterSummerTime;

                // Called directly because assigning chxAddTerminal.EditValue raises no change when
                // the value is unchanged, or when the handler is not yet subscribed. This call
                // makes the enabled state match the box in every case.
                chxAddTerminal_CheckedChanged(null, null);
                // Each record opens on the main-terminal tab, whichever tab was selected for the
                // previous record.
                tabbedControlGroup1.SelectedTabPageIndex = 0;
            }
        }
        #endregion
    }
}
