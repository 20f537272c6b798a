/*
 * Provides the DevExpress form for adding or editing a PR602 LCD terminal, covering general data,
 * communication settings, function keys F1–F4, input and output lines, and an optional additional
 * terminal. SetDefaultValues copies a Terminal entity into the editors, ClearControls resets the
 * general fields, and ShowValidatingErrors attaches validation results to four editors. The Load
 * handler subscribes to changes of the communication type and of the additional-terminal checkbox.
 * Those handlers then enable, disable or hide the dependent editors. Command state and the events
 * handler go to the AddView base class, except that command code 1 is ignored.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using System.ComponentModel;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Licensing;
using Dratara.Domain.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Summary description for AddView.
	/// </summary>
	public partial class PR602LCDTerminalAddView : Dratara.Presentation.WindowsForms.StandardView.Core.AddView, IPR602LCDTerminalAddView
	{
	    private string _labelDefaultDaldefenModeForAdditionalTerminal;

	    private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlTerminal1;

		private TextEdit txtName;
		private EmptySpaceItem emptySpaceItem9;
		private LayoutControlItem layoutControlItem11;
		private LayoutControlItem layoutControlItem10;
		private EmptySpaceItem emptySpaceItem3;
		private LayoutControlItem layoutControlItem9;
		private LayoutControlItem layoutControlItem12;
        private CheckEdit checkIsActive;
		private MemoEdit txtDescription;
		private TextEdit textTaid;

		private CheckEdit chxAddTerminal;
        private SpinEdit spinEditTimeToClose;
        private SpinEdit spinEditTimeToInput;
		private LabelControl labelTargetDaldefenMode;
		private LabelControl layoutFunctionType;
		private LabelControl labelFunctionKey;
		/// <summary>
		/// Each function key F1–F4 has a pair of lookups, a DALDEFEN mode and a function type.
		/// SetDefaultValues fills them from FxAttendanceTypeID and FxTypeID respectively.
		/// </summary>
		private LookUpEdit lueKeyFunctionF1DALDEFENMode;
		private LookUpEdit lueKeyFunctionF1FunctionType;
		private LabelControl labelControl1;
		private LabelControl labelControl7;
		private LabelControl labelControl6;
		private LookUpEdit lueKeyFunctionF4DALDEFENMode;
		private LookUpEdit lueKeyFunctionF4FunctionType;
		private LookUpEdit lueKeyFunctionF3DALDEFENMode;
		private LookUpEdit lueKeyFunctionF3FunctionType;
		private LookUpEdit lueKeyFunctionF2DALDEFENMode;
		private LookUpEdit lueKeyFunctionF2FunctionType;
		private LabelControl labelControl5;
		private LabelControl labelFunctionLineIN;
		private LabelControl labelControl12;
		private LabelControl labelLineIN;
		private LabelControl labelControl10;
		private LabelControl labelControl9;
		private LabelControl labelControl8;
		/// <summary>
		/// Each input line IN1–IN3 has a NoNc lookup and a function lookup, filled from LINxNoNc
		/// and LINxLineFunctionID.
		/// </summary>
		private LookUpEdit lueInputLinesIN3Function;
		private LookUpEdit lueInputLinesIN3NoNc;
		private LookUpEdit lueInputLinesIN2Function;
		private LookUpEdit lueInputLinesIN2NoNc;
		private LookUpEdit lueInputLinesIN1Function;
		private LookUpEdit lueInputLinesIN1NoNc;
		private LabelControl labelControl18;
		private LabelControl labelControl17;
		private LabelControl labelControl16;
		private LabelControl labelControl15;
		private LabelControl labelLineOUT;
		/// <summary>
		/// Output lookups map to the entity in this order: REL1 to LOUT1LineFunctionID, IO1 to
		/// LOUT2LineFunctionID, and IO2 to LOUT3LineFunctionID.
		/// </summary>
		private LookUpEdit lueOutputLinesIO2Function;
		private LookUpEdit lueOutputLinesIO1Function;
		private LookUpEdit lueOutputLinesREL1Function;
        private TextEdit txtCommunicationPassword;
        private SpinEdit txtCommunicationPort;
        private Dratara.Daldefen.Presentation.WindowsForms.Views.IPAddressListSelectorCtrl txtCommunicationAddressIP;
        private SimpleButton btnConnectionTest;
        private LookUpEdit lueCommunicationType;
        private LookUpEdit lueDefaultDALDEFENMode;
        private SimpleButton btnFindTerminals;
        private CheckEdit chxWinterSummerTime;
        private Dratara.Daldefen.Presentation.WindowsForms.Views.COMPortSelectorCtrl txtCommunicationPortCom;
        private LookUpEdit lueAdditionalTerminalDaldefenMode;
        private TextEdit txtAdditionalTerminalName;
        private TabbedControlGroup tabbedControlGroup2;
        private LayoutControlGroup layoutControlGroupTabMainTerminal;
        private LayoutControlGroup groupGeneral;
        private LayoutControlItem layoutCommynicationType;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutCommunicationAddressIP;
        private LayoutControlItem layoutCommunicationPassword;
        private LayoutControlItem layoutCommunicationComPort;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutCommunicationAddressIPPort;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlItem itemTaid;
        private LayoutControlItem itemIsActive;
        private LayoutControlItem itemDescription;
        private LayoutControlItem itemName;
        private LayoutControlItem layoutLabelDefaultDALDEFENMode;
        private LayoutControlItem layoutControlItemWinterSummerTime;
        private LayoutControlGroup layoutGroupPresenceRegistration;
        private LayoutControlGroup layoutGroupFunctionKeys;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup layoutControlGroupAccessControl;
        private LayoutControlItem layoutTimeToEntry;
        private LayoutControlItem layoutTimeToClose;
        private LayoutControlGroup layoutControlGroupInputLines;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlGroup layoutGroupOutputLines;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem labelFunctionLineOUT;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlGroup layoutControlGroupTabAdditionalTerminal;
        private LayoutControlItem itemEnableAdditionalTerminal;
        private LayoutControlItem itemNameAdditionalTerminal;
        private LayoutControlItem layoutControlItemAdditionalTerminalDaldefenMode;
        private LayoutControlGroup groupGeneralAdditional;
        private EmptySpaceItem emptySpaceItem7;
        private EmptySpaceItem emptySpaceItem2;


        /// <summary>
        /// Nullable, so no mode need be set. SetDefaultValues takes the main terminal's mode from
        /// the Terminal itself, not from this property.
        /// </summary>
        public int? DefaultDaldefenModeIDForStandardTerminal { get; set; }

        #region Konstruktori, Dispose...

        private System.ComponentModel.IContainer components = null;
		

		#endregion

		#region IAddView Members

		public PR602LCDTerminalAddView()
		{
            InitializeComponent();

            // The winter/summer time item is hidden for every instance. SetDefaultValues still
            // writes its checkbox, so the value is kept without being shown.
            layoutControlItemWinterSummerTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

		public override void SetCommandState(ICommand command, CommandState commandState)
		{
            // Command code 1 returns before reaching the base class, so this view never changes
            // that command's state. Every other code is delegated unchanged.
            switch (command.CommandCode)
            {
                case 1:
                    return;
            }

            base.SetCommandState(command, commandState);
		}

        /// <summary>
        /// Only the general fields and the serial port are reset. Function keys, lines,
        /// communication type and additional-terminal values keep whatever they held before.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = String.Empty;
            textTaid.Text = String.Empty;
            txtDescription.Text = string.Empty;
            checkIsActive.Checked = false;
            // The serial port is reset to "0" rather than to an empty string, matching its numeric
            // entity value CommunicationSerialPortNumber.
            txtCommunicationPortCom.Text = "0";
        }


        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Validation errors are shown only against these four editors. A failing rule for any
            // other property has no control here to mark.
            ShowErrors(validationResult, new Control[] { txtName, txtDescription, textTaid, lueCommunicationType });
        }

		public IPR602LCDTerminalAddViewEvents EventsHandler
		{
			get
			{
				// The base handler is cast explicitly. If it holds an object of another type, the
				// getter throws InvalidCastException instead of returning null.
				return (IPR602LCDTerminalAddViewEvents) base.EventsHandler;
			}
			set
			{
				base.EventsHandler = value;
			}
		}


        #endregion

        #region Implementace metod pro rozhrani

        private void PR602LCDTerminalAddView_Load(object sender, EventArgs e)
        {
            // Subscribing in Load means that values set before the form loads do not run these
            // handlers. SetDefaultValues therefore calls the checkbox handler itself.
            lueCommunicationType.EditValueChanged += lueCommunicationType_EditValueChanged;

            chxAddTerminal.CheckedChanged += chxAddTerminal_CheckedChanged;
        }

        /// <summary>
        /// Name and DALDEFEN mode of the additional terminal are editable only while the checkbox is
        /// checked.
        /// </summary>
        private void chxAddTerminal_CheckedChanged(object sender, EventArgs e)
        {
            // The name and mode editors follow the checkbox, so they are disabled whenever
            // IsAdditional is false.
            if (chxAddTerminal.Checked)
            {
                txtAdditionalTerminalName.Enabled = true;
                lueAdditionalTerminalDaldefenMode.Enabled = true;
            }
            else
            {
                txtAdditionalTerminalName.Enabled = false;
                lueAdditionalTerminalDaldefenMode.Enabled = false;
            }

        }

        private void lueCommunicationType_EditValueChanged(object sender, EventArgs e)
        {

            // All four communication editors are disabled first, so switching types never leaves
            // the previous type's editors enabled. For example, going from 2 to 0 disables the IP
            // address and port again and enables only the COM port.
            txtCommunicationAddressIP.Enabled = false;
            txtCommunicationPassword.Enabled = false;
            txtCommunicationPort.Enabled = false;
            txtCommunicationPortCom.Enabled = false;


            // A null EditValue, or any type other than 0 or 2, leaves all four editors disabled
            // and the password item's visibility unchanged.
            if (lueCommunicationType.EditValue != null)
            {
                var _commType = Convert.ToInt32(lueCommunicationType.EditValue);
                // Type 0 is the serial path. Only the COM port selector becomes editable, and the
                // password row is hidden.
                if (_commType == 0)
                {
                    txtCommunicationPortCom.Enabled = true;
                    layoutCommunicationPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else if (_commType == 2)
                {
                    //EthernetPort
                    txtCommunicationAddressIP.Enabled = true;
                    // The password stays disabled and hidden for Ethernet as well. In both
                    // branches only the address and port can be edited.
                    txtCommunicationPassword.Enabled = false;
                    layoutCommunicationPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    txtCommunicationPort.Enabled = true;
                }
            }
        }
	    #endregion

	    /// <summary>
	    /// Copies every editable field of the terminal into its editor, then syncs dependent
	    /// enabled states and selects the first tab. The entity's values are written as they are,
	    /// including nulls, except for the additional terminal name and mode and the communication
	    /// type.
	    /// </summary>
	    public void SetDefaultValues(Terminal terminal)
	    {
	        txtName.Text = terminal.Name;
	        textTaid.Text = terminal.TerminalTAID;
	        txtDescription.EditValue = terminal.Description;
	        checkIsActive.EditValue = terminal.IsActive;
	        chxAddTerminal.EditValue = terminal.IsAdditional;
            // An empty name is shown when there is no additional terminal, instead of a null edit
            // value.
            txtAdditionalTerminalName.EditValue = terminal.AdditionalTerminal != null ? terminal.AdditionalTerminal.Name : "";
	        // With no additional terminal, the mode falls back to
	        // DefaultDaldefenModeIDForAdditionalTerminal, so a newly checked additional terminal
	        // already shows a mode.
	        lueAdditionalTerminalDaldefenMode.EditValue = terminal.AdditionalTerminal != null ? terminal.AdditionalTerminal.DefaultDaldefenModeID : DefaultDaldefenModeIDForAdditionalTerminal;
            // The main terminal's mode comes straight from the entity. The additional terminal's
            // mode above is the only one with a fallback.
            lueDefaultDALDEFENMode.EditValue = terminal.DefaultDaldefenModeID;
	        lueKeyFunctionF1FunctionType.EditValue = terminal.F1TypeID;
	        lueKeyFunctionF2FunctionType.EditValue = terminal.F2TypeID;
	        lueKeyFunctionF3FunctionType.EditValue = terminal.F3TypeID;
	        lueKeyFunctionF4FunctionType.EditValue = terminal.F4TypeID;
	        lueKeyFunctionF1DALDEFENMode.EditValue = terminal.F1AttendanceTypeID;
	        lueKeyFunctionF2DALDEFENMode.EditValue = terminal.F2AttendanceTypeID;
	        lueKeyFunctionF3DALDEFENMode.EditValue = terminal.F3AttendanceTypeID;
	        lueKeyFunctionF4DALDEFENMode.EditValue = terminal.F4AttendanceTypeID;
	        spinEditTimeToInput.EditValue = terminal.TimeToInput;
	        spinEditTimeToClose.EditValue = terminal.TimeToClose;
            lueInputLinesIN1NoNc.EditValue = terminal.LIN1NoNc;
            lueInputLinesIN2NoNc.EditValue = terminal.LIN2NoNc;
            lueInputLinesIN3NoNc.EditValue = terminal.LIN3NoNc;
            lueInputLinesIN1Function.EditValue = terminal.LIN1LineFunctionID;
            lueInputLinesIN2Function.EditValue = terminal.LIN2LineFunctionID;
            lueInputLinesIN3Function.EditValue = terminal.LIN3LineFunctionID;
            lueOutputLinesREL1Function.EditValue = terminal.LOUT1LineFunctionID;
            lueOutputLinesIO1Function.EditValue = terminal.LOUT2LineFunctionID;
            lueOutputLinesIO2Function.EditValue = terminal.LOUT3LineFunctionID;
           
            // A missing communication type becomes 0. For example, a terminal with
            // CommunicationType null shows type 0, and if the EditValueChanged handler is already
            // subscribed, only the COM port is enabled.
            lueCommunicationType.EditValue = terminal.CommunicationType.HasValue == false ? 0 : terminal.CommunicationType;
            
            // The IP, port, serial port and password values are all loaded whatever the
            // communication type. The type handler only governs which of them can be edited.
            txtCommunicationAddressIP.EditValue = terminal.CommunicationIPAddress;
            txtCommunicationPort.EditValue = terminal.CommunicationIPPortNumber;
            txtCommunicationPortCom.EditValue = terminal.CommunicationSerialPortNumber;
            txtCommunicationPassword.EditValue = terminal.CommunicationPassword;
            // The value is written even though its layout item was hidden in the constructor.
            chxWinterSummerTime.Checked = terminal.WinterSummerTime;

            // Calling the handler directly applies the enabled state for the loaded IsAdditional
            // value, whether or not CheckedChanged was raised or already subscribed.
            chxAddTerminal_CheckedChanged(null, null);
            // The form always opens on the first tab, whatever tab was selected before.
            tabbedControlGroup2.SelectedTabPageIndex = 0;
        }

        
    }
}
