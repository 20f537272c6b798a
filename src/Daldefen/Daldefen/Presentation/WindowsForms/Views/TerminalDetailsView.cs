/*
 * Shows one terminal's settings in a read-only DevExpress layout, with a general group and four
 * type-specific groups beside it. Callers bind the lookup lists with FillDictionaries and store a
 * work mode with FillWorkMode. They then pass a Terminal to FillControls, which copies its values
 * into the editors, picks the visible groups from TerminalType and locks fields for additional
 * terminals. SetCommandState later reads the stored work mode and the "Is additional" check box
 * that FillControls filled, so its result depends on those calls coming first. The remaining
 * setters only replace captions with localized text.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Presentation.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using Dratara.Daldefen.Domain;
using DevExpress.XtraGrid.Views.Base;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// InitializeComponent uses a layout control, root group, toolbar, error label and control-id
    /// extender that this class does not declare. The class is not partial, so these come from
    /// DetailsView.
    /// </summary>
    public class TerminalDetailsView : DetailsView, ITerminalDetailsView
    {
        /// <summary>
        /// FillControls recreates this list on each call with a terminal and hands it to the grid
        /// as its DataSource, so the field and the grid refer to the same list.
        /// </summary>
        private BindingList<FunctionKey> _additionalFunctionKeysSource;

        /// <summary>
        /// All four type-specific groups start hidden, so an empty view shows only the general
        /// group until FillControls picks a type.
        /// </summary>
        public TerminalDetailsView()
        {
            // The groups hidden below are created inside InitializeComponent, so these assignments
            // must stay after it.
            InitializeComponent();

            layoutControlGroupPR602Additional.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroupConfigurationInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroupMD70AdditionalConfiguration.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroupCommunicationInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;                                                                             
        }

        /// <summary>
        /// Runs on Load, after the designer setup, so every child control is read-only whatever the
        /// designer set. The print button is hidden for this view.
        /// </summary>
        private void TerminalDetailControlLoad(object sender, EventArgs e)
        {
            // Load is raised once, before the view is first shown, so this read-only pass covers
            // every control InitializeComponent created. FillControls later toggles Enabled but
            // never changes the read-only setting.
            SetControlsEditMode();
            PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// The helper starts from this view, so it reaches every editor, because they all sit in
        /// layoutControl1 under it. Nothing in this class passes false, so the view never becomes
        /// editable.
        /// </summary>
        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// Applies command states for this view, with codes 1 and 4 handled apart from the base
        /// rules.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // In the export/import and database-connections work modes, the delete and edit
            // buttons are hidden before the command code is checked. They stay hidden whatever
            // state the base class later assigns. The single '|' evaluates both comparisons, which
            // has no side effect here.
            if (this.WorkMode == DaldefenMasterWorkModeTypes.ExportImport | this.WorkMode == DaldefenMasterWorkModeTypes.DatabaseConnections)
            {
                 this.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
                 this.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            switch (command.CommandCode)
            {
                // Code 1 is left out entirely, so the base class never receives a state for it
                // from this view.
                case 1:
                    break;
                case 4:
                    // Code 4 ignores the requested state and follows the "Is additional" check
                    // box. It is enabled only when that box holds a value and is ticked, so it
                    // depends on FillControls having run first.
                    if (chxAddTerminal.EditValue != null && chxAddTerminal.Checked == true)
                    {
                        // Example: an EditValue of true enables the command, and any other value,
                        // null included, disables it. For a type 1 terminal the box sits in the
                        // hidden access control group, yet its value still decides here.
                        base.SetCommandState(command, CommandState.Enabled);
                    }
                    else
                    { base.SetCommandState(command, CommandState.Disabled); }
                    break;
                // Any code other than 1 and 4 keeps the state the caller asked for.
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Resets only the general fields. The lookups, communication fields, check boxes and the
        /// grid keep the last terminal's values.
        /// </summary>
        public override void ClearControls()
        {
            // textTaid also sits in the general group but is not cleared here.
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            checkIsActive.Checked = false;
        }       

        /// <summary>
        /// Hides the base property so callers get the terminal-specific events interface. The
        /// getter's cast throws if the base handler was set to a different type.
        /// </summary>
        public new ITerminalDetailsViewEvents EventsHandler
        {
            get => (ITerminalDetailsViewEvents) base.EventsHandler;
            // The setter accepts only ITerminalDetailsViewEvents, so the getter's cast can fail
            // only when the handler was assigned through the base property.
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Every control that an earlier call may have disabled is re-enabled first. The view is
        /// reused across terminals, so without this reset a terminal shown after an additional type
        /// 0 terminal, or after a type 1 terminal, would inherit the earlier locks.
        /// </summary>
        public void FillControls(Terminal terminal)
        {
            // This reset list must cover every control that a branch below disables. A control
            // added to a disabling branch but left out here would stay disabled for all later
            // terminals.
            lueKeyFunctionF1FunctionType.Enabled = true;
            lueKeyFunctionF2FunctionType.Enabled = true;
            lueKeyFunctionF3FunctionType.Enabled = true;
            lueKeyFunctionF4FunctionType.Enabled = true;

            lueKeyFunctionF1DALDEFENMode.Enabled = true;
            lueKeyFunctionF2DALDEFENMode.Enabled = true;
            lueKeyFunctionF3DALDEFENMode.Enabled = true;
            lueKeyFunctionF4DALDEFENMode.Enabled = true;

            lueInputLinesIN1NoNc.Enabled = true;
            lueInputLinesIN2NoNc.Enabled = true;
            lueInputLinesIN3NoNc.Enabled = true;

            lueInputLinesIN1Function.Enabled = true;
            lueInputLinesIN2Function.Enabled = true;
            lueInputLinesIN3Function.Enabled = true;
           
            lueOutputLinesREL1Function.Enabled = true;
            lueOutputLinesIO1Function.Enabled = true;
            lueOutputLinesIO2Function.Enabled = true;

            spinEditTimeToInput.Enabled = true;
            spinEditTimeToClose.Enabled = true;

            // The type 1 branch is the only place that disables these two.
            lueCommunicationType.Enabled = true;
            txtCommunicationPortCom.Enabled = true;


            // The labels change state together with the line lookups, so an additional type 0
            // terminal also greys out the "Line IN:" and "Line OUT:" captions.
            labelControlInputLines.Enabled = true;
            labelControlOutputLines.Enabled = true;

            // A null terminal only resets the enabled state. Texts, lookups, the grid and group
            // visibility keep their earlier values, so callers that need empty fields must also
            // call ClearControls.
            if (terminal != null)
            {
                txtName.Text = terminal.Name;
                txtDescription.Text = terminal.Description;
                checkIsActive.Checked = terminal.IsActive;
                // EditValue takes the TAID as an object. Name and Description go through Text,
                // which only accepts strings.
                textTaid.EditValue = terminal.TerminalTAID;

                // A null type and type 2 both hide all four type-specific groups, so only the
                // general group stays visible. Any new type value that matches none of these
                // branches keeps whatever visibility the previous terminal left behind.
                if (terminal.TerminalType == null || terminal.TerminalType == 2)
                {
                    layoutControlGroupPR602Additional.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroupConfigurationInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroupMD70AdditionalConfiguration.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroupCommunicationInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else if (terminal.TerminalType == 0)
                {
                    // Type 0 shows communication, configuration and access control. The type 1
                    // branch below swaps access control for additional configuration, so the "Is
                    // additional" box, which lives in the access control group, is visible only
                    // for type 0.
                    layoutControlGroupCommunicationInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroupConfigurationInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroupPR602Additional.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // Hiding this group keeps the grid and the two recognition check boxes out of
                    // sight for type 0, though the code below still fills them.
                    layoutControlGroupMD70AdditionalConfiguration.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // Only an additional type 0 terminal locks its function keys, line settings
                    // and timing fields. The communication fields stay enabled here, unlike type
                    // 1.
                    if (terminal.IsAdditional == true)
                    {
                        // The F1 to F4 function types are locked together with the matching mode
                        // lookups below.
                        lueKeyFunctionF1FunctionType.Enabled = false;
                        lueKeyFunctionF2FunctionType.Enabled = false;
                        lueKeyFunctionF3FunctionType.Enabled = false;
                        lueKeyFunctionF4FunctionType.Enabled = false;

                        lueKeyFunctionF1DALDEFENMode.Enabled = false;
                        lueKeyFunctionF2DALDEFENMode.Enabled = false;
                        lueKeyFunctionF3DALDEFENMode.Enabled = false;
                        lueKeyFunctionF4DALDEFENMode.Enabled = false;

                        // Input lines lose both their NoNc setting and their function, while
                        // output lines have only a function to lock.
                        lueInputLinesIN1NoNc.Enabled = false;
                        lueInputLinesIN2NoNc.Enabled = false;
                        lueInputLinesIN3NoNc.Enabled = false;

                        lueInputLinesIN1Function.Enabled = false;
                        lueInputLinesIN2Function.Enabled = false;
                        lueInputLinesIN3Function.Enabled = false;

                        lueOutputLinesREL1Function.Enabled = false;
                        lueOutputLinesIO1Function.Enabled = false;
                        lueOutputLinesIO2Function.Enabled = false;

                        // Both timing editors, captioned "Time to exit:" and "Time to close:"
                        // unless localized, are locked as well.
                        spinEditTimeToInput.Enabled = false;
                        spinEditTimeToClose.Enabled = false;

                        labelControlInputLines.Enabled = false;
                        labelControlOutputLines.Enabled = false;
                    }
                }
                else if (terminal.TerminalType == 1)
                {
                    // Type 1 shows communication, configuration and the additional configuration
                    // group, which holds the grid and the two recognition check boxes.
                    layoutControlGroupCommunicationInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroupConfigurationInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // With this group hidden, the timing, line and "Is additional" editors are not
                    // shown for type 1, although they are still filled below.
                    layoutControlGroupPR602Additional.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroupMD70AdditionalConfiguration.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // For type 1 the communication type and COM port are locked, while the IP
                    // address, port and password stay enabled.
                    lueCommunicationType.Enabled = false;
                    txtCommunicationPortCom.Enabled = false;                 
                }


                // The values are assigned after the visibility and enabled branches, so every
                // terminal type fills every editor, including the ones in hidden groups.
                chxAddTerminal.EditValue = terminal.IsAdditional;                
                // Each lookup shows the DisplayMember of the row whose ValueMember equals the
                // assigned ID. For example, a DefaultDaldefenModeID of 5 shows the Name of the
                // event type whose ID is 5, so what appears depends on the lists bound by
                // FillDictionaries.
                lueDefaultDALDEFENMode.EditValue = terminal.DefaultDaldefenModeID;
                lueKeyFunctionF1FunctionType.EditValue = terminal.F1TypeID;
                lueKeyFunctionF2FunctionType.EditValue = terminal.F2TypeID;
                lueKeyFunctionF3FunctionType.EditValue = terminal.F3TypeID;
                lueKeyFunctionF4FunctionType.EditValue = terminal.F4TypeID;

                // The F1 to F4 attendance type IDs go to the DALDEFEN mode lookups, which are
                // bound to the event type list by "ID".
                lueKeyFunctionF1DALDEFENMode.EditValue = terminal.F1AttendanceTypeID;
                lueKeyFunctionF2DALDEFENMode.EditValue = terminal.F2AttendanceTypeID;
                lueKeyFunctionF3DALDEFENMode.EditValue = terminal.F3AttendanceTypeID;
                lueKeyFunctionF4DALDEFENMode.EditValue = terminal.F4AttendanceTypeID;
                // Both timing values go into TextEdit controls, so the editor applies no numeric
                // range to them.
                spinEditTimeToInput.EditValue = terminal.TimeToInput;
                spinEditTimeToClose.EditValue = terminal.TimeToClose;

                // These values are matched against the "id" column of the inputOutputNONCTypes
                // table.
                lueInputLinesIN1NoNc.EditValue = terminal.LIN1NoNc;
                lueInputLinesIN2NoNc.EditValue = terminal.LIN2NoNc;
                lueInputLinesIN3NoNc.EditValue = terminal.LIN3NoNc;

                lueInputLinesIN1Function.EditValue = terminal.LIN1LineFunctionID;
                lueInputLinesIN2Function.EditValue = terminal.LIN2LineFunctionID;
                lueInputLinesIN3Function.EditValue = terminal.LIN3LineFunctionID;

                // Outputs map by position: LOUT1 goes to REL1, LOUT2 to IO1 and LOUT3 to IO2.
                lueOutputLinesREL1Function.EditValue = terminal.LOUT1LineFunctionID;
                lueOutputLinesIO1Function.EditValue = terminal.LOUT2LineFunctionID;
                lueOutputLinesIO2Function.EditValue = terminal.LOUT3LineFunctionID;

                // The communication type is matched against the "id" column of
                // communicationInterfacesTypes. The four communication text editors take their
                // values as objects through EditValue.
                lueCommunicationType.EditValue = terminal.CommunicationType;
                txtCommunicationAddressIP.EditValue = terminal.CommunicationIPAddress;
                txtCommunicationPort.EditValue = terminal.CommunicationIPPortNumber;
                txtCommunicationPortCom.EditValue = terminal.CommunicationSerialPortNumber;
                txtCommunicationPassword.EditValue = terminal.CommunicationPassword;

                // The grid gets a new list built from the terminal's keys on each call, so editing
                // rows in the grid does not add or remove items in the terminal's collection. This
                // throws if AdditionalsFunctionKeys is null.
                _additionalFunctionKeysSource = new BindingList<FunctionKey>(terminal.AdditionalsFunctionKeys.ToList());

                // The grid columns read the Name, FunctionTypeId and AttendanceTypeBaseId fields
                // of each FunctionKey. A key with FunctionTypeId 3 shows the "name" of the
                // functionTypesList row whose "id" is 3, through the repository lookup bound in
                // FillDictionaries.
                gridControlAdditionalFunctionKeys.DataSource = _additionalFunctionKeysSource;


                // Checked is a bool, so these two values always end up plainly ticked or unticked.
                chxIsEyeRecognition.Checked = terminal.EyeRecognize;
                chxIsFotoRegistry.Checked = terminal.FotoRegistry;
            }
        }

        /// <summary>
        /// Binds every lookup to its source list. Each call adds its lookup columns again, so
        /// calling it more than once leaves duplicate "Nazwa" columns in each drop-down.
        /// </summary>
        public void FillDictionaries(List<LineFunction> inputlinefunctions, List<LineFunction> outputlinefunctions,
            DataTable functionTypesList, DataTable inputOutputNONCTypes, IList<EventType> eventTypesList,
            DataTable communicationInterfacesTypes)
        {

           

            // The grid editors use the same lists and value members as the matching form editors.
            // Grid cells then show the same names as the F1 to F4 lookups for the same IDs.
            repositoryItemLookUpEdit11functionType.DataSource = functionTypesList;
            repositoryItemLookUpEdit11functionType.DisplayMember = "name";
            repositoryItemLookUpEdit11functionType.ValueMember = "id";
            // DataTable sources use lowercase "id"/"name" columns, while entity lists use
            // "ID"/"Name". The member names must match the source, or the lookups show empty text.
            repositoryItemLookUpEdit11functionType.Columns.Add(new LookUpColumnInfo("name", "Nazwa"));

            // One eventTypesList backs this grid editor, the default mode lookup and the four
            // F-key mode lookups, so all of them show the same Name for a given ID.
            repositoryItemLookUpEditAttendanceTypeBase.DataSource = eventTypesList;
            repositoryItemLookUpEditAttendanceTypeBase.DisplayMember = "Name";
            repositoryItemLookUpEditAttendanceTypeBase.ValueMember = "ID";
            repositoryItemLookUpEditAttendanceTypeBase.Columns.Add(new LookUpColumnInfo("Name", "Nazwa"));



            // The default mode lookup shows both Code and Name in its drop-down, while the F1 to
            // F4 mode lookups show only Name.
            lueDefaultDALDEFENMode.Properties.DataSource = eventTypesList;
            lueDefaultDALDEFENMode.Properties.DisplayMember = "Name";
            lueDefaultDALDEFENMode.Properties.ValueMember = "ID";
            lueDefaultDALDEFENMode.Properties.Columns.Add(new LookUpColumnInfo("Code", "Code"));
            lueDefaultDALDEFENMode.Properties.Columns.Add(new LookUpColumnInfo("Name", "Nazwa"));

            // No drop-down columns are added for this lookup, unlike the other lookups in this
            // method.
            lueCommunicationType.Properties.DataSource = communicationInterfacesTypes;
            lueCommunicationType.Properties.DisplayMember = "name";
            lueCommunicationType.Properties.ValueMember = "id";

            // The four F-key function lookups share functionTypesList with the grid's function
            // type editor.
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
            lueKeyFunctionF1FunctionType.Properties.Columns.Add(new LookUpColumnInfo("name", "Nazwa"));
            lueKeyFunctionF2FunctionType.Properties.Columns.Add(new LookUpColumnInfo("name", "Nazwa"));
            lueKeyFunctionF3FunctionType.Properties.Columns.Add(new LookUpColumnInfo("name", "Nazwa"));
            lueKeyFunctionF4FunctionType.Properties.Columns.Add(new LookUpColumnInfo("name", "Nazwa"));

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
            lueKeyFunctionF1DALDEFENMode.Properties.Columns.Add(new LookUpColumnInfo("Name", "Nazwa"));
            lueKeyFunctionF2DALDEFENMode.Properties.Columns.Add(new LookUpColumnInfo("Name", "Nazwa"));
            lueKeyFunctionF3DALDEFENMode.Properties.Columns.Add(new LookUpColumnInfo("Name", "Nazwa"));
            lueKeyFunctionF4DALDEFENMode.Properties.Columns.Add(new LookUpColumnInfo("Name", "Nazwa"));

            // The NoNc table is bound only to the three input lines, because the output lines have
            // no NoNc lookup.
            lueInputLinesIN1NoNc.Properties.DataSource = inputOutputNONCTypes;
            lueInputLinesIN2NoNc.Properties.DataSource = inputOutputNONCTypes;
            lueInputLinesIN3NoNc.Properties.DataSource = inputOutputNONCTypes;
            lueInputLinesIN1NoNc.Properties.DisplayMember = "name";
            lueInputLinesIN1NoNc.Properties.ValueMember = "id";
            lueInputLinesIN2NoNc.Properties.DisplayMember = "name";
            lueInputLinesIN2NoNc.Properties.ValueMember = "id";
            lueInputLinesIN3NoNc.Properties.DisplayMember = "name";
            lueInputLinesIN3NoNc.Properties.ValueMember = "id";
            lueInputLinesIN1NoNc.Properties.Columns.Add(new LookUpColumnInfo("name", "Nazwa"));
            lueInputLinesIN2NoNc.Properties.Columns.Add(new LookUpColumnInfo("name", "Nazwa"));
            lueInputLinesIN3NoNc.Properties.Columns.Add(new LookUpColumnInfo("name", "Nazwa"));

            // The input line functions use inputlinefunctions and the output line functions below
            // use outputlinefunctions. The two lists can hold different entries, but both must
            // expose "ID" and "Name".
            lueInputLinesIN1Function.Properties.DataSource = inputlinefunctions;
            lueInputLinesIN2Function.Properties.DataSource = inputlinefunctions;
            lueInputLinesIN3Function.Properties.DataSource = inputlinefunctions;
            lueInputLinesIN1Function.Properties.DisplayMember = "Name";
            lueInputLinesIN1Function.Properties.ValueMember = "ID";
            lueInputLinesIN2Function.Properties.DisplayMember = "Name";
            lueInputLinesIN2Function.Properties.ValueMember = "ID";
            lueInputLinesIN3Function.Properties.DisplayMember = "Name";
            lueInputLinesIN3Function.Properties.ValueMember = "ID";
            lueInputLinesIN1Function.Properties.Columns.Add(new LookUpColumnInfo("Name", "Nazwa"));
            lueInputLinesIN2Function.Properties.Columns.Add(new LookUpColumnInfo("Name", "Nazwa"));
            lueInputLinesIN3Function.Properties.Columns.Add(new LookUpColumnInfo("Name", "Nazwa"));

            lueOutputLinesREL1Function.Properties.DataSource = outputlinefunctions;
            lueOutputLinesIO1Function.Properties.DataSource = outputlinefunctions;
            lueOutputLinesIO2Function.Properties.DataSource = outputlinefunctions;
            lueOutputLinesREL1Function.Properties.DisplayMember = "Name";
            lueOutputLinesREL1Function.Properties.ValueMember = "ID";
            lueOutputLinesIO1Function.Properties.DisplayMember = "Name";
            lueOutputLinesIO1Function.Properties.ValueMember = "ID";
            lueOutputLinesIO2Function.Properties.DisplayMember = "Name";
            lueOutputLinesIO2Function.Properties.ValueMember = "ID";
            lueOutputLinesREL1Function.Properties.Columns.Add(new LookUpColumnInfo("Name", "Nazwa"));
            lueOutputLinesIO1Function.Properties.Columns.Add(new LookUpColumnInfo("Name", "Nazwa"));
            lueOutputLinesIO2Function.Properties.Columns.Add(new LookUpColumnInfo("Name", "Nazwa"));

        }

        /// <summary>
        /// Stores the mode that SetCommandState reads. Call it before command states are applied,
        /// or the default mode value is used.
        /// </summary>
        public void FillWorkMode(DaldefenMasterWorkModeTypes workmode)
        {
            WorkMode = workmode;            
        }
      
        /// <summary>
        /// SetCommandState reads this value on each call, so a change takes effect at the next
        /// command state update. The public setter also lets callers change it without
        /// FillWorkMode.
        /// </summary>
        public DaldefenMasterWorkModeTypes WorkMode { get; set; }

        /// <summary>
        /// Forwards to the events handler. When none is attached, nothing happens.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #region Custom localizable elements

        /// <summary>
        /// Each setter writes the caption and the customization-form text together, so both show
        /// the same localized label. The 'new' hides a base member with the same name.
        /// </summary>
        public new string LabelName
        {
            set
            {
                itemName.Text = itemName.CustomizationFormText = value;

            }
        }

        public new string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        public new string LabelIsActive
        {
            set
            {
                itemIsActive.Text = itemIsActive.CustomizationFormText = value;
            }
        }

        public new string LabelTaid
        {
            set
            {
                itemTaid.Text = itemTaid.CustomizationFormText = value;
            }
        }

        public new string GroupGeneralText
        {
            set
            {
                // This sets the caption of the general group only. The four type-specific groups
                // get their captions through separate properties below, which change only Text.
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// These setters change only the visible caption. The customization-form text keeps its
        /// designer value.
        /// </summary>
        public string LabelCommunicationType
        {
            set
            {
                // This is the caption of the item that holds lueCommunicationType.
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

        public string LabelItemAddTerminal
        {
            set
            {
                // This is the caption of the "Is additional" item, whose check box SetCommandState
                // reads for code 4.
                layoutControlItemAddTerminal.Text = value;
            }
        }

        public string LabelDefaultDALDEFENMode
        {
            set
            {
                layoutLabelDefaultDALDEFENMode.Text = value;
            }
        }

        public string LabelTabGroupAdditionalDALDEFENModesText
        {
            set
            {
                // This is the caption of the layout item that holds the additional function keys
                // grid. The designer places its text above the grid.
                layoutTabGroupAdditionalDALDEFENModes.Text = value;
            }
        }

        public string LabelTimeToEntryText
        {
            set
            {
                // layoutTimeToEntry holds spinEditTimeToInput, so this caption labels the
                // TimeToInput value.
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
        /// The column index follows the designer's column order: name, function type, then DALDEFEN
        /// type. The setter must match that order, and reordering the designer columns changes
        /// which caption each property sets.
        /// </summary>
        public string GridColumnfnKeyText
        {
            set
            {
                // Columns[0] is gridColumnAdditionalFunctionKeys, which is bound to the key's
                // Name.
                gridViewAdditionalFunctionKeys.Columns[0].Caption = value;
            }
        }

        public string GridColumnFunctionTypeText
        {
            set
            {
                // Columns[1] is gridColumn22FunctionType, which is bound to FunctionTypeId.
                gridViewAdditionalFunctionKeys.Columns[1].Caption = value;
            }
        }

        public string GridColumnDaldefenTypeText
        {
            set
            {
                // Columns[2] is gridColumn33DaldefenType, which is bound to AttendanceTypeBaseId.
                gridViewAdditionalFunctionKeys.Columns[2].Caption = value;
            }
        }

        public string LabelItemFotoRegistryText
        {
            set
            {
                // Both recognition captions belong to the additional configuration group, so they
                // are seen only for type 1 terminals.
                layoutItemFotoRegistry.Text = value;
            }
        }
        public string LabelItemEyeRecognizeText
        {
            set
            {
                layoutItemEyeRecognize.Text = value;
            }
        }


        public string LabelControlGroupAdditionalConfiguration
        {
            set
            {
                // FillControls shows this group only for type 1 terminals.
                layoutControlGroupMD70AdditionalConfiguration.Text = value;
            }
        }

        public string LabelControlGroupConfigurationInfo
        {
            set
            {
                // FillControls shows this group for types 0 and 1.
                layoutControlGroupConfigurationInfo.Text = value;
            }
        }

        public string LabelControlGroupCommunicationInfo
        {
            set
            {
                layoutControlGroupCommunicationInfo.Text = value;
            }
        }

        public string LabeltControlGroupAccessControlText
        {
            set
            {
                // FillControls shows this group only for type 0 terminals.
                layoutControlGroupPR602Additional.Text = value;
            }
        }

        public string LabelControlGroupImputLinesText
        {
            set
            {
                // This sets the label control's own Text, not a layout item caption, because the
                // label sits in layoutControlItem23 with that item's text hidden.
                labelControlInputLines.Text = value;
            }
        }

        public string LabelGroupOutputLinesText
        {
            set
            {
                labelControlOutputLines.Text = value;
            }
        }
        #endregion

        #region Visual studio GENERATED CODE
        #region Fields

        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.CheckEdit checkIsActive;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemIsActive;        
        private DevExpress.XtraEditors.TextEdit textTaid;
        private DevExpress.XtraLayout.LayoutControlItem itemTaid;
       
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConfigurationInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCommunicationInfo;
       
        private DevExpress.XtraEditors.TextEdit txtCommunicationPortCom;
        private DevExpress.XtraEditors.TextEdit txtCommunicationPassword;
        private DevExpress.XtraEditors.TextEdit txtCommunicationPort;
        private DevExpress.XtraEditors.TextEdit txtCommunicationAddressIP;
        private DevExpress.XtraLayout.LayoutControlItem layoutCommynicationType;
        private DevExpress.XtraLayout.LayoutControlItem layoutCommunicationAddressIP;
        private DevExpress.XtraLayout.LayoutControlItem layoutCommunicationAddressIPPort;
        private DevExpress.XtraLayout.LayoutControlItem layoutCommunicationPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutCommunicationComPort;

        private DevExpress.XtraLayout.LayoutControlItem layoutLabelDefaultDALDEFENMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        /// <summary>
        /// This group holds the "Is additional" box, both timing editors and every input and output
        /// line lookup.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPR602Additional;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit spinEditTimeToClose;
        private DevExpress.XtraEditors.TextEdit spinEditTimeToInput;

        private DevExpress.XtraLayout.LayoutControlItem layoutTimeToEntry;
        private DevExpress.XtraLayout.LayoutControlItem layoutTimeToClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.LabelControl labelControlOutputLines;
        private DevExpress.XtraEditors.LabelControl labelControlInputLines;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        /// <summary>
        /// This group holds the additional function keys grid and the two recognition check boxes.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMD70AdditionalConfiguration;

        private CheckEdit chxIsEyeRecognition;
        private CheckEdit chxIsFotoRegistry;
        private GridControl gridControlAdditionalFunctionKeys;
        private GridView gridViewAdditionalFunctionKeys;

        private DevExpress.XtraLayout.LayoutControlItem layoutTabGroupAdditionalDALDEFENModes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFotoRegistry;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEyeRecognize;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// SetCommandState reads this box to decide the state of command code 4.
        /// </summary>
        private CheckEdit chxAddTerminal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddTerminal;
        private LookUpEdit lueKeyFunctionF1FunctionType;
        private LookUpEdit lueDefaultDALDEFENMode;
        private LookUpEdit lueKeyFunctionF1DALDEFENMode;
        private LookUpEdit lueKeyFunctionF2FunctionType;
        private LookUpEdit lueKeyFunctionF2DALDEFENMode;
        private LookUpEdit lueKeyFunctionF3FunctionType;
        private LookUpEdit lueKeyFunctionF3DALDEFENMode;
        private LookUpEdit lueKeyFunctionF4DALDEFENMode;
        private LookUpEdit lueKeyFunctionF4FunctionType;
        private LookUpEdit lueCommunicationType;
        private LookUpEdit lueInputLinesIN1NoNc;
        private LookUpEdit lueInputLinesIN2NoNc;
        private LookUpEdit lueInputLinesIN3NoNc;
        private LookUpEdit lueInputLinesIN1Function;
        private LookUpEdit lueInputLinesIN2Function;
        private LookUpEdit lueInputLinesIN3Function;
        private LookUpEdit lueOutputLinesREL1Function;
        private LookUpEdit lueOutputLinesIO1Function;
        private LookUpEdit lueOutputLinesIO2Function;
        private GridColumn gridColumn11fnKey;
        private GridColumn gridColumn22FunctionType;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit11functionType;
        private GridColumn gridColumn33DaldefenType;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditAttendanceTypeBase;
        /// <summary>
        /// This is the first grid column, bound to Name, and the caption setter for index 0 targets
        /// it.
        /// </summary>
        private GridColumn gridColumnAdditionalFunctionKeys;
        /// <summary>
        /// InitializeComponent assigns this container, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Disposes designer components only when called from Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null only if InitializeComponent never got as far as creating it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every editor and layout item and adds the editors to the inherited
        /// layoutControl1. It places the groups side by side: general at x 0, communication above
        /// configuration at x 345, access control at x 734 and additional configuration at x 1126.
        /// All three grid columns have AllowEdit set to false. The setup sits between BeginInit and
        /// EndInit calls, and the Load handler that makes the view read-only is attached near the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminalDetailsView));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();

            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.itemIsActive = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkIsActive = new DevExpress.XtraEditors.CheckEdit();
            this.itemTaid = new DevExpress.XtraLayout.LayoutControlItem();
            this.textTaid = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupConfigurationInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutLabelDefaultDALDEFENMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueDefaultDALDEFENMode = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueKeyFunctionF1FunctionType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueKeyFunctionF2FunctionType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueKeyFunctionF3FunctionType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueKeyFunctionF4FunctionType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueKeyFunctionF1DALDEFENMode = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueKeyFunctionF2DALDEFENMode = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueKeyFunctionF3DALDEFENMode = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueKeyFunctionF4DALDEFENMode = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroupCommunicationInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutCommynicationType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueCommunicationType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutCommunicationAddressIP = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCommunicationAddressIP = new DevExpress.XtraEditors.TextEdit();
            this.layoutCommunicationPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCommunicationPassword = new DevExpress.XtraEditors.TextEdit();
            this.layoutCommunicationComPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCommunicationPortCom = new DevExpress.XtraEditors.TextEdit();
            this.layoutCommunicationAddressIPPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCommunicationPort = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupPR602Additional = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutTimeToEntry = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditTimeToInput = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueInputLinesIN1NoNc = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueInputLinesIN2NoNc = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueInputLinesIN3NoNc = new DevExpress.XtraEditors.LookUpEdit();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueOutputLinesREL1Function = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueOutputLinesIO1Function = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueOutputLinesIO2Function = new DevExpress.XtraEditors.LookUpEdit();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutTimeToClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditTimeToClose = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControlInputLines = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControlOutputLines = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueInputLinesIN1Function = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueInputLinesIN2Function = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueInputLinesIN3Function = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemAddTerminal = new DevExpress.XtraLayout.LayoutControlItem();
            this.chxAddTerminal = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupMD70AdditionalConfiguration = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutTabGroupAdditionalDALDEFENModes = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlAdditionalFunctionKeys = new DevExpress.XtraGrid.GridControl();
            this.gridViewAdditionalFunctionKeys = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAdditionalFunctionKeys = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22FunctionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit11functionType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn33DaldefenType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditAttendanceTypeBase = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.layoutItemFotoRegistry = new DevExpress.XtraLayout.LayoutControlItem();
            this.chxIsFotoRegistry = new DevExpress.XtraEditors.CheckEdit();
            this.layoutItemEyeRecognize = new DevExpress.XtraLayout.LayoutControlItem();
            this.chxIsEyeRecognition = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfigurationInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLabelDefaultDALDEFENMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDefaultDALDEFENMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF1FunctionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF2FunctionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF3FunctionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF4FunctionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF1DALDEFENMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF2DALDEFENMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF3DALDEFENMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF4DALDEFENMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCommunicationInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommynicationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCommunicationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommunicationAddressIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationAddressIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommunicationPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommunicationComPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationPortCom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommunicationAddressIPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPR602Additional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTimeToEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTimeToInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN1NoNc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN2NoNc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN3NoNc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOutputLinesREL1Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOutputLinesIO1Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOutputLinesIO2Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTimeToClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTimeToClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN1Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN2Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN3Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAddTerminal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMD70AdditionalConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTabGroupAdditionalDALDEFENModes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAdditionalFunctionKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAdditionalFunctionKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit11functionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditAttendanceTypeBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFotoRegistry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsFotoRegistry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEyeRecognize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsEyeRecognition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
        
            this.layoutControl1.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.chxAddTerminal);

            this.layoutControl1.Controls.Add(this.chxIsEyeRecognition);
            this.layoutControl1.Controls.Add(this.chxIsFotoRegistry);
            this.layoutControl1.Controls.Add(this.gridControlAdditionalFunctionKeys);

            this.layoutControl1.Controls.Add(this.labelControlOutputLines);
            this.layoutControl1.Controls.Add(this.labelControlInputLines);
            this.layoutControl1.Controls.Add(this.spinEditTimeToClose);
            this.layoutControl1.Controls.Add(this.spinEditTimeToInput);
            this.layoutControl1.Controls.Add(this.txtCommunicationPortCom);
            this.layoutControl1.Controls.Add(this.txtCommunicationPassword);
            this.layoutControl1.Controls.Add(this.txtCommunicationPort);
            this.layoutControl1.Controls.Add(this.txtCommunicationAddressIP);
            this.layoutControl1.Controls.Add(this.textTaid);
            this.layoutControl1.Controls.Add(this.checkIsActive);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtName);

            this.layoutControl1.Controls.Add(this.lueKeyFunctionF1FunctionType);
            this.layoutControl1.Controls.Add(this.lueDefaultDALDEFENMode);
            this.layoutControl1.Controls.Add(this.lueKeyFunctionF1DALDEFENMode);
            this.layoutControl1.Controls.Add(this.lueKeyFunctionF2FunctionType);
            this.layoutControl1.Controls.Add(this.lueKeyFunctionF2DALDEFENMode);
            this.layoutControl1.Controls.Add(this.lueKeyFunctionF3FunctionType);
            this.layoutControl1.Controls.Add(this.lueKeyFunctionF3DALDEFENMode);
            this.layoutControl1.Controls.Add(this.lueKeyFunctionF4DALDEFENMode);
            this.layoutControl1.Controls.Add(this.lueKeyFunctionF4FunctionType);
            this.layoutControl1.Controls.Add(this.lueCommunicationType);
            this.layoutControl1.Controls.Add(this.lueInputLinesIN1NoNc);
            this.layoutControl1.Controls.Add(this.lueInputLinesIN2NoNc);
            this.layoutControl1.Controls.Add(this.lueInputLinesIN3NoNc);
            this.layoutControl1.Controls.Add(this.lueInputLinesIN1Function);
            this.layoutControl1.Controls.Add(this.lueInputLinesIN2Function);
            this.layoutControl1.Controls.Add(this.lueInputLinesIN3Function);
            this.layoutControl1.Controls.Add(this.lueOutputLinesREL1Function);
            this.layoutControl1.Controls.Add(this.lueOutputLinesIO1Function);
            this.layoutControl1.Controls.Add(this.lueOutputLinesIO2Function);

            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(615, 109, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1571, 369);
            this.layoutControl1.Controls.SetChildIndex(this.lueOutputLinesIO2Function, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueOutputLinesIO1Function, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueOutputLinesREL1Function, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueInputLinesIN3Function, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueInputLinesIN2Function, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueInputLinesIN1Function, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueInputLinesIN3NoNc, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueInputLinesIN2NoNc, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueInputLinesIN1NoNc, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueCommunicationType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueKeyFunctionF4FunctionType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueKeyFunctionF4DALDEFENMode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueKeyFunctionF3DALDEFENMode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueKeyFunctionF3FunctionType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueKeyFunctionF2DALDEFENMode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueKeyFunctionF2FunctionType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueKeyFunctionF1DALDEFENMode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueDefaultDALDEFENMode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueKeyFunctionF1FunctionType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkIsActive, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.textTaid, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtCommunicationAddressIP, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtCommunicationPort, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtCommunicationPassword, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtCommunicationPortCom, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinEditTimeToInput, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinEditTimeToClose, 0);
            this.layoutControl1.Controls.SetChildIndex(this.labelControlInputLines, 0);
            this.layoutControl1.Controls.SetChildIndex(this.labelControlOutputLines, 0);
            this.layoutControl1.Controls.SetChildIndex(this.gridControlAdditionalFunctionKeys, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chxIsFotoRegistry, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chxIsEyeRecognition, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chxAddTerminal, 0);
           
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroupConfigurationInfo,
            this.layoutControlGroupCommunicationInfo,
            this.layoutControlGroupPR602Additional,
            this.layoutControlGroupMD70AdditionalConfiguration,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1571, 369);
            this.layoutControlGroup1.Text = "Root";
            
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 340);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1571, 29);

            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1567, 27);
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1571, 31);
            

            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(1571, 20);
            
            this.controlIdExtender.SetControlId(this.txtName, "txtName");
            this.txtName.Location = new System.Drawing.Point(11, 84);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(323, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 5;
            this.txtName.Tag = "Name";
         
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 31);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(345, 309);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
           
            this.groupGeneral.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupGeneral.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.groupGeneral.AppearanceGroup.Options.UseFont = true;
            this.groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemDescription,
            this.itemIsActive,
            this.itemTaid,
            this.emptySpaceItem2});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneral.Size = new System.Drawing.Size(345, 309);
            this.groupGeneral.Text = "General";
          
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.MaxSize = new System.Drawing.Size(331, 51);
            this.itemName.MinSize = new System.Drawing.Size(331, 51);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(331, 51);
            this.itemName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemName.Text = "itemName";
            this.itemName.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemName.TextSize = new System.Drawing.Size(73, 13);
            
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 126);
            this.itemDescription.MinSize = new System.Drawing.Size(81, 150);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(331, 150);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "itemDescription";
            this.itemDescription.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemDescription.TextSize = new System.Drawing.Size(73, 13);
            
            this.controlIdExtender.SetControlId(this.txtDescription, "txtDescription");
            this.txtDescription.Location = new System.Drawing.Point(11, 210);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(323, 119);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 6;
            this.txtDescription.Tag = "Description";
            this.txtDescription.UseOptimizedRendering = true;
           
            this.itemIsActive.Control = this.checkIsActive;
            this.itemIsActive.CustomizationFormText = "itemIsActive";
            this.itemIsActive.Location = new System.Drawing.Point(0, 102);
            this.itemIsActive.Name = "itemIsActive";
            this.itemIsActive.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIsActive.Size = new System.Drawing.Size(106, 24);
            this.itemIsActive.Text = "itemIsActive";
            this.itemIsActive.TextSize = new System.Drawing.Size(73, 13);
           
            this.checkIsActive.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIsActive, "checkIsActive");
            this.checkIsActive.Location = new System.Drawing.Point(94, 163);
            this.checkIsActive.Name = "checkIsActive";
            this.checkIsActive.Properties.Caption = "";
            this.checkIsActive.Size = new System.Drawing.Size(15, 15);
            this.checkIsActive.StyleController = this.layoutControl1;
            this.checkIsActive.TabIndex = 7;
            this.checkIsActive.Tag = "IsActive";
            
            this.itemTaid.Control = this.textTaid;
            this.itemTaid.CustomizationFormText = "itemTaid";
            this.itemTaid.Location = new System.Drawing.Point(0, 51);
            this.itemTaid.Name = "itemTaid";
            this.itemTaid.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTaid.Size = new System.Drawing.Size(331, 51);
            this.itemTaid.Text = "itemTaid";
            this.itemTaid.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemTaid.TextSize = new System.Drawing.Size(73, 13);
            
            this.controlIdExtender.SetControlId(this.textTaid, "textTaid");
            this.textTaid.Location = new System.Drawing.Point(11, 135);
            this.textTaid.Name = "textTaid";
            this.textTaid.Size = new System.Drawing.Size(323, 20);
            this.textTaid.StyleController = this.layoutControl1;
            this.textTaid.TabIndex = 8;
            this.textTaid.Tag = "TerminalTAID";
            
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(106, 102);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(225, 24);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlGroupConfigurationInfo.CustomizationFormText = "Configuration:";
            this.layoutControlGroupConfigurationInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutLabelDefaultDALDEFENMode,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14});
            this.layoutControlGroupConfigurationInfo.Location = new System.Drawing.Point(345, 184);
            this.layoutControlGroupConfigurationInfo.Name = "layoutControlGroupConfigurationInfo";
            this.layoutControlGroupConfigurationInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroupConfigurationInfo.Size = new System.Drawing.Size(389, 156);
            this.layoutControlGroupConfigurationInfo.Text = "Configuration:";
            
            this.layoutLabelDefaultDALDEFENMode.Control = this.lueDefaultDALDEFENMode;
            this.layoutLabelDefaultDALDEFENMode.CustomizationFormText = "Default DALDEFEN mode:";
            this.layoutLabelDefaultDALDEFENMode.Location = new System.Drawing.Point(0, 0);
            this.layoutLabelDefaultDALDEFENMode.MaxSize = new System.Drawing.Size(375, 24);
            this.layoutLabelDefaultDALDEFENMode.MinSize = new System.Drawing.Size(375, 24);
            this.layoutLabelDefaultDALDEFENMode.Name = "layoutLabelDefaultDALDEFENMode";
            this.layoutLabelDefaultDALDEFENMode.Size = new System.Drawing.Size(375, 24);
            this.layoutLabelDefaultDALDEFENMode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutLabelDefaultDALDEFENMode.Text = "Default DALDEFEN mode:";
            this.layoutLabelDefaultDALDEFENMode.TextSize = new System.Drawing.Size(108, 13);
           
            this.controlIdExtender.SetControlId(this.lueDefaultDALDEFENMode, null);
            this.lueDefaultDALDEFENMode.Location = new System.Drawing.Point(466, 212);
            this.lueDefaultDALDEFENMode.Name = "lueDefaultDALDEFENMode";
            this.lueDefaultDALDEFENMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.lueDefaultDALDEFENMode.Properties.NullText = "";
            this.lueDefaultDALDEFENMode.Size = new System.Drawing.Size(259, 20);
            this.lueDefaultDALDEFENMode.StyleController = this.layoutControl1;
            this.lueDefaultDALDEFENMode.TabIndex = 14;
            
            this.layoutControlItem7.Control = this.lueKeyFunctionF1FunctionType;
            this.layoutControlItem7.CustomizationFormText = "F1:";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(225, 24);
            this.layoutControlItem7.Text = "F1:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(108, 13);
           
            this.controlIdExtender.SetControlId(this.lueKeyFunctionF1FunctionType, null);
            this.lueKeyFunctionF1FunctionType.Location = new System.Drawing.Point(466, 236);
            this.lueKeyFunctionF1FunctionType.Name = "lueKeyFunctionF1FunctionType";
            this.lueKeyFunctionF1FunctionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.lueKeyFunctionF1FunctionType.Properties.NullText = "";
            this.lueKeyFunctionF1FunctionType.Size = new System.Drawing.Size(109, 20);
            this.lueKeyFunctionF1FunctionType.StyleController = this.layoutControl1;
            this.lueKeyFunctionF1FunctionType.TabIndex = 15;
            
            this.layoutControlItem8.Control = this.lueKeyFunctionF2FunctionType;
            this.layoutControlItem8.CustomizationFormText = "F2:";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(225, 24);
            this.layoutControlItem8.Text = "F2:";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(108, 13);
            
            this.controlIdExtender.SetControlId(this.lueKeyFunctionF2FunctionType, null);
            this.lueKeyFunctionF2FunctionType.Location = new System.Drawing.Point(466, 260);
            this.lueKeyFunctionF2FunctionType.Name = "lueKeyFunctionF2FunctionType";
            this.lueKeyFunctionF2FunctionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.lueKeyFunctionF2FunctionType.Properties.NullText = "";
            this.lueKeyFunctionF2FunctionType.Size = new System.Drawing.Size(109, 20);
            this.lueKeyFunctionF2FunctionType.StyleController = this.layoutControl1;
            this.lueKeyFunctionF2FunctionType.TabIndex = 16;
            
            this.layoutControlItem9.Control = this.lueKeyFunctionF3FunctionType;
            this.layoutControlItem9.CustomizationFormText = "F3:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(225, 24);
            this.layoutControlItem9.Text = "F3:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(108, 13);
            
            this.controlIdExtender.SetControlId(this.lueKeyFunctionF3FunctionType, null);
            this.lueKeyFunctionF3FunctionType.Location = new System.Drawing.Point(466, 284);
            this.lueKeyFunctionF3FunctionType.Name = "lueKeyFunctionF3FunctionType";
            this.lueKeyFunctionF3FunctionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.lueKeyFunctionF3FunctionType.Properties.NullText = "";
            this.lueKeyFunctionF3FunctionType.Size = new System.Drawing.Size(109, 20);
            this.lueKeyFunctionF3FunctionType.StyleController = this.layoutControl1;
            this.lueKeyFunctionF3FunctionType.TabIndex = 17;
            
            this.layoutControlItem10.Control = this.lueKeyFunctionF4FunctionType;
            this.layoutControlItem10.CustomizationFormText = "F4:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(225, 27);
            this.layoutControlItem10.Text = "F4:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(108, 13);
            
            this.controlIdExtender.SetControlId(this.lueKeyFunctionF4FunctionType, null);
            this.lueKeyFunctionF4FunctionType.Location = new System.Drawing.Point(466, 308);
            this.lueKeyFunctionF4FunctionType.Name = "lueKeyFunctionF4FunctionType";
            this.lueKeyFunctionF4FunctionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.lueKeyFunctionF4FunctionType.Properties.NullText = "";
            this.lueKeyFunctionF4FunctionType.Size = new System.Drawing.Size(109, 20);
            this.lueKeyFunctionF4FunctionType.StyleController = this.layoutControl1;
            this.lueKeyFunctionF4FunctionType.TabIndex = 18;
            
            this.layoutControlItem11.Control = this.lueKeyFunctionF1DALDEFENMode;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(225, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
          
            this.controlIdExtender.SetControlId(this.lueKeyFunctionF1DALDEFENMode, null);
            this.lueKeyFunctionF1DALDEFENMode.Location = new System.Drawing.Point(579, 236);
            this.lueKeyFunctionF1DALDEFENMode.Name = "lueKeyFunctionF1DALDEFENMode";
            this.lueKeyFunctionF1DALDEFENMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.lueKeyFunctionF1DALDEFENMode.Properties.NullText = "";
            this.lueKeyFunctionF1DALDEFENMode.Size = new System.Drawing.Size(146, 20);
            this.lueKeyFunctionF1DALDEFENMode.StyleController = this.layoutControl1;
            this.lueKeyFunctionF1DALDEFENMode.TabIndex = 19;
            

            this.layoutControlItem12.Control = this.lueKeyFunctionF2DALDEFENMode;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(225, 48);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            
            this.controlIdExtender.SetControlId(this.lueKeyFunctionF2DALDEFENMode, null);
            this.lueKeyFunctionF2DALDEFENMode.Location = new System.Drawing.Point(579, 260);
            this.lueKeyFunctionF2DALDEFENMode.Name = "lueKeyFunctionF2DALDEFENMode";
            this.lueKeyFunctionF2DALDEFENMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.lueKeyFunctionF2DALDEFENMode.Properties.NullText = "";
            this.lueKeyFunctionF2DALDEFENMode.Size = new System.Drawing.Size(146, 20);
            this.lueKeyFunctionF2DALDEFENMode.StyleController = this.layoutControl1;
            this.lueKeyFunctionF2DALDEFENMode.TabIndex = 20;
           
            this.layoutControlItem13.Control = this.lueKeyFunctionF3DALDEFENMode;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(225, 72);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
          
            this.controlIdExtender.SetControlId(this.lueKeyFunctionF3DALDEFENMode, null);
            this.lueKeyFunctionF3DALDEFENMode.Location = new System.Drawing.Point(579, 284);
            this.lueKeyFunctionF3DALDEFENMode.Name = "lueKeyFunctionF3DALDEFENMode";
            this.lueKeyFunctionF3DALDEFENMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.lueKeyFunctionF3DALDEFENMode.Properties.NullText = "";
            this.lueKeyFunctionF3DALDEFENMode.Size = new System.Drawing.Size(146, 20);
            this.lueKeyFunctionF3DALDEFENMode.StyleController = this.layoutControl1;
            this.lueKeyFunctionF3DALDEFENMode.TabIndex = 21;
            
            this.layoutControlItem14.Control = this.lueKeyFunctionF4DALDEFENMode;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(225, 96);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(150, 27);
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
           
            this.controlIdExtender.SetControlId(this.lueKeyFunctionF4DALDEFENMode, null);
            this.lueKeyFunctionF4DALDEFENMode.Location = new System.Drawing.Point(579, 308);
            this.lueKeyFunctionF4DALDEFENMode.Name = "lueKeyFunctionF4DALDEFENMode";
            this.lueKeyFunctionF4DALDEFENMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.lueKeyFunctionF4DALDEFENMode.Properties.NullText = "";
            this.lueKeyFunctionF4DALDEFENMode.Size = new System.Drawing.Size(146, 20);
            this.lueKeyFunctionF4DALDEFENMode.StyleController = this.layoutControl1;
            this.lueKeyFunctionF4DALDEFENMode.TabIndex = 22;
           
            this.layoutControlGroupCommunicationInfo.CustomizationFormText = "Communication:";
            this.layoutControlGroupCommunicationInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutCommynicationType,
            this.layoutCommunicationAddressIP,
            this.layoutCommunicationPassword,
            this.layoutCommunicationComPort,
            this.layoutCommunicationAddressIPPort});
            this.layoutControlGroupCommunicationInfo.Location = new System.Drawing.Point(345, 31);
            this.layoutControlGroupCommunicationInfo.Name = "layoutControlGroupCommunicationInfo";
            this.layoutControlGroupCommunicationInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroupCommunicationInfo.Size = new System.Drawing.Size(389, 153);
            this.layoutControlGroupCommunicationInfo.Text = "Communication:";
            
            this.layoutCommynicationType.Control = this.lueCommunicationType;
            this.layoutCommynicationType.CustomizationFormText = "Communication type:";
            this.layoutCommynicationType.Location = new System.Drawing.Point(0, 0);
            this.layoutCommynicationType.Name = "layoutCommynicationType";
            this.layoutCommynicationType.Size = new System.Drawing.Size(375, 24);
            this.layoutCommynicationType.Text = "Communication type:";
            this.layoutCommynicationType.TextSize = new System.Drawing.Size(108, 13);
           
            this.controlIdExtender.SetControlId(this.lueCommunicationType, null);
            this.lueCommunicationType.Location = new System.Drawing.Point(466, 59);
            this.lueCommunicationType.Name = "lueCommunicationType";
            this.lueCommunicationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.lueCommunicationType.Properties.NullText = "";
            this.lueCommunicationType.Size = new System.Drawing.Size(259, 20);
            this.lueCommunicationType.StyleController = this.layoutControl1;
            this.lueCommunicationType.TabIndex = 9;
            this.lueCommunicationType.Tag = "CommunicationType";
            
            this.layoutCommunicationAddressIP.Control = this.txtCommunicationAddressIP;
            this.layoutCommunicationAddressIP.CustomizationFormText = "Address IP:";
            this.layoutCommunicationAddressIP.Location = new System.Drawing.Point(0, 24);
            this.layoutCommunicationAddressIP.Name = "layoutCommunicationAddressIP";
            this.layoutCommunicationAddressIP.Size = new System.Drawing.Size(375, 24);
            this.layoutCommunicationAddressIP.Text = "Address IP:";
            this.layoutCommunicationAddressIP.TextSize = new System.Drawing.Size(108, 13);
          
            this.controlIdExtender.SetControlId(this.txtCommunicationAddressIP, null);
            this.txtCommunicationAddressIP.Location = new System.Drawing.Point(466, 83);
            this.txtCommunicationAddressIP.Name = "txtCommunicationAddressIP";
            this.txtCommunicationAddressIP.Size = new System.Drawing.Size(259, 20);
            this.txtCommunicationAddressIP.StyleController = this.layoutControl1;
            this.txtCommunicationAddressIP.TabIndex = 10;
           
            this.layoutCommunicationPassword.Control = this.txtCommunicationPassword;
            this.layoutCommunicationPassword.CustomizationFormText = "Password:";
            this.layoutCommunicationPassword.Location = new System.Drawing.Point(0, 72);
            this.layoutCommunicationPassword.Name = "layoutCommunicationPassword";
            this.layoutCommunicationPassword.Size = new System.Drawing.Size(375, 24);
            this.layoutCommunicationPassword.Text = "Password:";
            this.layoutCommunicationPassword.TextSize = new System.Drawing.Size(108, 13);
          
            this.controlIdExtender.SetControlId(this.txtCommunicationPassword, null);
            this.txtCommunicationPassword.Location = new System.Drawing.Point(466, 131);
            this.txtCommunicationPassword.Name = "txtCommunicationPassword";
            this.txtCommunicationPassword.Size = new System.Drawing.Size(259, 20);
            this.txtCommunicationPassword.StyleController = this.layoutControl1;
            this.txtCommunicationPassword.TabIndex = 12;
            
            this.layoutCommunicationComPort.Control = this.txtCommunicationPortCom;
            this.layoutCommunicationComPort.CustomizationFormText = "Port COM:";
            this.layoutCommunicationComPort.Location = new System.Drawing.Point(0, 96);
            this.layoutCommunicationComPort.Name = "layoutCommunicationComPort";
            this.layoutCommunicationComPort.Size = new System.Drawing.Size(375, 24);
            this.layoutCommunicationComPort.Text = "Port COM:";
            this.layoutCommunicationComPort.TextSize = new System.Drawing.Size(108, 13);
            
            this.controlIdExtender.SetControlId(this.txtCommunicationPortCom, null);
            this.txtCommunicationPortCom.Location = new System.Drawing.Point(466, 155);
            this.txtCommunicationPortCom.Name = "txtCommunicationPortCom";
            this.txtCommunicationPortCom.Size = new System.Drawing.Size(259, 20);
            this.txtCommunicationPortCom.StyleController = this.layoutControl1;
            this.txtCommunicationPortCom.TabIndex = 13;
          
            this.layoutCommunicationAddressIPPort.Control = this.txtCommunicationPort;
            this.layoutCommunicationAddressIPPort.CustomizationFormText = "Port:";
            this.layoutCommunicationAddressIPPort.Location = new System.Drawing.Point(0, 48);
            this.layoutCommunicationAddressIPPort.Name = "layoutCommunicationAddressIPPort";
            this.layoutCommunicationAddressIPPort.Size = new System.Drawing.Size(375, 24);
            this.layoutCommunicationAddressIPPort.Text = "Port:";
            this.layoutCommunicationAddressIPPort.TextSize = new System.Drawing.Size(108, 13);
           
            this.controlIdExtender.SetControlId(this.txtCommunicationPort, null);
            this.txtCommunicationPort.Location = new System.Drawing.Point(466, 107);
            this.txtCommunicationPort.Name = "txtCommunicationPort";
            this.txtCommunicationPort.Size = new System.Drawing.Size(259, 20);
            this.txtCommunicationPort.StyleController = this.layoutControl1;
            this.txtCommunicationPort.TabIndex = 11;
            
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(51, 156);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(327, 17);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            
            this.layoutControlGroupPR602Additional.CustomizationFormText = "Access control:";
            this.layoutControlGroupPR602Additional.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.layoutTimeToEntry,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.emptySpaceItem5,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.emptySpaceItem6,
            this.layoutTimeToClose,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItemAddTerminal});
            this.layoutControlGroupPR602Additional.Location = new System.Drawing.Point(734, 31);
            this.layoutControlGroupPR602Additional.Name = "layoutControlGroupPR602Additional";
            this.layoutControlGroupPR602Additional.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroupPR602Additional.Size = new System.Drawing.Size(392, 309);
            this.layoutControlGroupPR602Additional.Text = "Access control:";
            
            this.layoutTimeToEntry.Control = this.spinEditTimeToInput;
            this.layoutTimeToEntry.CustomizationFormText = "Time to exit:";
            this.layoutTimeToEntry.Location = new System.Drawing.Point(0, 19);
            this.layoutTimeToEntry.MaxSize = new System.Drawing.Size(378, 24);
            this.layoutTimeToEntry.MinSize = new System.Drawing.Size(378, 24);
            this.layoutTimeToEntry.Name = "layoutTimeToEntry";
            this.layoutTimeToEntry.Size = new System.Drawing.Size(378, 24);
            this.layoutTimeToEntry.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTimeToEntry.Text = "Time to exit:";
            this.layoutTimeToEntry.TextSize = new System.Drawing.Size(108, 13);
            
            this.controlIdExtender.SetControlId(this.spinEditTimeToInput, null);
            this.spinEditTimeToInput.Location = new System.Drawing.Point(855, 78);
            this.spinEditTimeToInput.Name = "spinEditTimeToInput";
            this.spinEditTimeToInput.Size = new System.Drawing.Size(262, 20);
            this.spinEditTimeToInput.StyleController = this.layoutControl1;
            this.spinEditTimeToInput.TabIndex = 23; 
  
            this.layoutControlItem17.Control = this.lueInputLinesIN1NoNc;
            this.layoutControlItem17.CustomizationFormText = "IN1:";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(181, 24);
            this.layoutControlItem17.Text = "IN1:";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(108, 13);
           
            this.controlIdExtender.SetControlId(this.lueInputLinesIN1NoNc, null);
            this.lueInputLinesIN1NoNc.Location = new System.Drawing.Point(855, 143);
            this.lueInputLinesIN1NoNc.Name = "lueInputLinesIN1NoNc";
            this.lueInputLinesIN1NoNc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            this.lueInputLinesIN1NoNc.Properties.NullText = "";
            this.lueInputLinesIN1NoNc.Size = new System.Drawing.Size(65, 20);
            this.lueInputLinesIN1NoNc.StyleController = this.layoutControl1;
            this.lueInputLinesIN1NoNc.TabIndex = 25;
            
            this.layoutControlItem18.Control = this.lueInputLinesIN2NoNc;
            this.layoutControlItem18.CustomizationFormText = "IN2:";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(181, 24);
            this.layoutControlItem18.Text = "IN2:";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(108, 13);
          
            this.controlIdExtender.SetControlId(this.lueInputLinesIN2NoNc, null);
            this.lueInputLinesIN2NoNc.Location = new System.Drawing.Point(855, 167);
            this.lueInputLinesIN2NoNc.Name = "lueInputLinesIN2NoNc";
            this.lueInputLinesIN2NoNc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true)});
            this.lueInputLinesIN2NoNc.Properties.NullText = "";
            this.lueInputLinesIN2NoNc.Size = new System.Drawing.Size(65, 20);
            this.lueInputLinesIN2NoNc.StyleController = this.layoutControl1;
            this.lueInputLinesIN2NoNc.TabIndex = 26;
           
            this.layoutControlItem19.Control = this.lueInputLinesIN3NoNc;
            this.layoutControlItem19.CustomizationFormText = "IN3:";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 132);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(181, 24);
            this.layoutControlItem19.Text = "IN3:";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(108, 13);
          
            this.controlIdExtender.SetControlId(this.lueInputLinesIN3NoNc, null);
            this.lueInputLinesIN3NoNc.Location = new System.Drawing.Point(855, 191);
            this.lueInputLinesIN3NoNc.Name = "lueInputLinesIN3NoNc";
            this.lueInputLinesIN3NoNc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true)});
            this.lueInputLinesIN3NoNc.Properties.NullText = "";
            this.lueInputLinesIN3NoNc.Size = new System.Drawing.Size(65, 20);
            this.lueInputLinesIN3NoNc.StyleController = this.layoutControl1;
            this.lueInputLinesIN3NoNc.TabIndex = 27;
           
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 245);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(378, 31);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            
            this.layoutControlItem20.Control = this.lueOutputLinesREL1Function;
            this.layoutControlItem20.CustomizationFormText = "REL1:";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 173);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(378, 24);
            this.layoutControlItem20.Text = "REL1:";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(108, 13);
           
            this.controlIdExtender.SetControlId(this.lueOutputLinesREL1Function, null);
            this.lueOutputLinesREL1Function.Location = new System.Drawing.Point(855, 232);
            this.lueOutputLinesREL1Function.Name = "lueOutputLinesREL1Function";
            this.lueOutputLinesREL1Function.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject14, "", null, null, true)});
            this.lueOutputLinesREL1Function.Properties.NullText = "";
            this.lueOutputLinesREL1Function.Size = new System.Drawing.Size(262, 20);
            this.lueOutputLinesREL1Function.StyleController = this.layoutControl1;
            this.lueOutputLinesREL1Function.TabIndex = 28;
            
            this.layoutControlItem21.Control = this.lueOutputLinesIO1Function;
            this.layoutControlItem21.CustomizationFormText = "IO1:";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 197);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(378, 24);
            this.layoutControlItem21.Text = "IO1:";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(108, 13);
           
            this.controlIdExtender.SetControlId(this.lueOutputLinesIO1Function, null);
            this.lueOutputLinesIO1Function.Location = new System.Drawing.Point(855, 256);
            this.lueOutputLinesIO1Function.Name = "lueOutputLinesIO1Function";
            this.lueOutputLinesIO1Function.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, "", null, null, true)});
            this.lueOutputLinesIO1Function.Properties.NullText = "";
            this.lueOutputLinesIO1Function.Size = new System.Drawing.Size(262, 20);
            this.lueOutputLinesIO1Function.StyleController = this.layoutControl1;
            this.lueOutputLinesIO1Function.TabIndex = 29;
         
            this.layoutControlItem22.Control = this.lueOutputLinesIO2Function;
            this.layoutControlItem22.CustomizationFormText = "IO2:";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 221);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(378, 24);
            this.layoutControlItem22.Text = "IO2:";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(108, 13);
           
            this.controlIdExtender.SetControlId(this.lueOutputLinesIO2Function, null);
            this.lueOutputLinesIO2Function.Location = new System.Drawing.Point(855, 280);
            this.lueOutputLinesIO2Function.Name = "lueOutputLinesIO2Function";
            this.lueOutputLinesIO2Function.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject16, "", null, null, true)});
            this.lueOutputLinesIO2Function.Properties.NullText = "";
            this.lueOutputLinesIO2Function.Size = new System.Drawing.Size(262, 20);
            this.lueOutputLinesIO2Function.StyleController = this.layoutControl1;
            this.lueOutputLinesIO2Function.TabIndex = 30;
            
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(41, 67);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(337, 17);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
           
            this.layoutTimeToClose.Control = this.spinEditTimeToClose;
            this.layoutTimeToClose.CustomizationFormText = "Time to close:";
            this.layoutTimeToClose.Location = new System.Drawing.Point(0, 43);
            this.layoutTimeToClose.Name = "layoutTimeToClose";
            this.layoutTimeToClose.Size = new System.Drawing.Size(378, 24);
            this.layoutTimeToClose.Text = "Time to close:";
            this.layoutTimeToClose.TextSize = new System.Drawing.Size(108, 13);
            
            this.controlIdExtender.SetControlId(this.spinEditTimeToClose, null);
            this.spinEditTimeToClose.Location = new System.Drawing.Point(855, 102);
            this.spinEditTimeToClose.Name = "spinEditTimeToClose";
            this.spinEditTimeToClose.Size = new System.Drawing.Size(262, 20);
            this.spinEditTimeToClose.StyleController = this.layoutControl1;
            this.spinEditTimeToClose.TabIndex = 24;
            
            this.layoutControlItem23.Control = this.labelControlInputLines;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 67);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(41, 17);
            this.layoutControlItem23.Text = "layoutControlItem23";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextToControlDistance = 0;
            this.layoutControlItem23.TextVisible = false;
           
            this.controlIdExtender.SetControlId(this.labelControlInputLines, null);
            this.labelControlInputLines.Location = new System.Drawing.Point(743, 126);
            this.labelControlInputLines.Name = "labelControlInputLines";
            this.labelControlInputLines.Size = new System.Drawing.Size(37, 13);
            this.labelControlInputLines.StyleController = this.layoutControl1;
            this.labelControlInputLines.TabIndex = 31;
            this.labelControlInputLines.Text = "Line IN:";

            this.layoutControlItem24.Control = this.labelControlOutputLines;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(51, 17);
            this.layoutControlItem24.Text = "layoutControlItem24";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextToControlDistance = 0;
            this.layoutControlItem24.TextVisible = false;
            
            this.controlIdExtender.SetControlId(this.labelControlOutputLines, null);
            this.labelControlOutputLines.Location = new System.Drawing.Point(743, 215);
            this.labelControlOutputLines.Name = "labelControlOutputLines";
            this.labelControlOutputLines.Size = new System.Drawing.Size(47, 13);
            this.labelControlOutputLines.StyleController = this.layoutControl1;
            this.labelControlOutputLines.TabIndex = 32;
            this.labelControlOutputLines.Text = "Line OUT:";
           
            this.layoutControlItem25.Control = this.lueInputLinesIN1Function;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(181, 84);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem25.Text = "layoutControlItem25";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextToControlDistance = 0;
            this.layoutControlItem25.TextVisible = false;
            
            this.controlIdExtender.SetControlId(this.lueInputLinesIN1Function, null);
            this.lueInputLinesIN1Function.Location = new System.Drawing.Point(924, 143);
            this.lueInputLinesIN1Function.Name = "lueInputLinesIN1Function";
            this.lueInputLinesIN1Function.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, "", null, null, true)});
            this.lueInputLinesIN1Function.Properties.NullText = "";
            this.lueInputLinesIN1Function.Size = new System.Drawing.Size(193, 20);
            this.lueInputLinesIN1Function.StyleController = this.layoutControl1;
            this.lueInputLinesIN1Function.TabIndex = 33;
           
            this.layoutControlItem26.Control = this.lueInputLinesIN2Function;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(181, 108);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem26.Text = "layoutControlItem26";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextToControlDistance = 0;
            this.layoutControlItem26.TextVisible = false;
            
            this.controlIdExtender.SetControlId(this.lueInputLinesIN2Function, null);
            this.lueInputLinesIN2Function.Location = new System.Drawing.Point(924, 167);
            this.lueInputLinesIN2Function.Name = "lueInputLinesIN2Function";
            this.lueInputLinesIN2Function.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject18, "", null, null, true)});
            this.lueInputLinesIN2Function.Properties.NullText = "";
            this.lueInputLinesIN2Function.Size = new System.Drawing.Size(193, 20);
            this.lueInputLinesIN2Function.StyleController = this.layoutControl1;
            this.lueInputLinesIN2Function.TabIndex = 34;
            
            this.layoutControlItem27.Control = this.lueInputLinesIN3Function;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(181, 132);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem27.Text = "layoutControlItem27";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextToControlDistance = 0;
            this.layoutControlItem27.TextVisible = false;
          
            this.controlIdExtender.SetControlId(this.lueInputLinesIN3Function, null);
            this.lueInputLinesIN3Function.Location = new System.Drawing.Point(924, 191);
            this.lueInputLinesIN3Function.Name = "lueInputLinesIN3Function";
            this.lueInputLinesIN3Function.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject19, "", null, null, true)});
            this.lueInputLinesIN3Function.Properties.NullText = "";
            this.lueInputLinesIN3Function.Size = new System.Drawing.Size(193, 20);
            this.lueInputLinesIN3Function.StyleController = this.layoutControl1;
            this.lueInputLinesIN3Function.TabIndex = 35;
            this.layoutControlItemAddTerminal.Control = this.chxAddTerminal;
            this.layoutControlItemAddTerminal.CustomizationFormText = "Is additional";
            this.layoutControlItemAddTerminal.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAddTerminal.Name = "layoutControlItemAddTerminal";
            this.layoutControlItemAddTerminal.Size = new System.Drawing.Size(378, 19);
            this.layoutControlItemAddTerminal.Text = "Is additional";
            this.layoutControlItemAddTerminal.TextSize = new System.Drawing.Size(108, 13);
           
            this.controlIdExtender.SetControlId(this.chxAddTerminal, null);
            this.chxAddTerminal.Location = new System.Drawing.Point(855, 59);
            this.chxAddTerminal.Name = "chxAddTerminal";
            this.chxAddTerminal.Properties.Caption = "";
            this.chxAddTerminal.Size = new System.Drawing.Size(262, 15);
            this.chxAddTerminal.StyleController = this.layoutControl1;
            this.chxAddTerminal.TabIndex = 39;
           
            this.layoutControlGroupMD70AdditionalConfiguration.CustomizationFormText = "Additional configuration:";
            this.layoutControlGroupMD70AdditionalConfiguration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutTabGroupAdditionalDALDEFENModes,
            this.layoutItemFotoRegistry,
            this.layoutItemEyeRecognize});
            this.layoutControlGroupMD70AdditionalConfiguration.Location = new System.Drawing.Point(1126, 31);
            this.layoutControlGroupMD70AdditionalConfiguration.Name = "layoutControlGroupMD70AdditionalConfiguration";
            this.layoutControlGroupMD70AdditionalConfiguration.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroupMD70AdditionalConfiguration.Size = new System.Drawing.Size(385, 309);
            this.layoutControlGroupMD70AdditionalConfiguration.Text = "Additional configuration:";
            
            this.layoutTabGroupAdditionalDALDEFENModes.Control = this.gridControlAdditionalFunctionKeys;
            this.layoutTabGroupAdditionalDALDEFENModes.CustomizationFormText = "Additional DALDEFEN modes:";
            this.layoutTabGroupAdditionalDALDEFENModes.Location = new System.Drawing.Point(0, 0);
            this.layoutTabGroupAdditionalDALDEFENModes.MaxSize = new System.Drawing.Size(371, 0);
            this.layoutTabGroupAdditionalDALDEFENModes.MinSize = new System.Drawing.Size(371, 40);
            this.layoutTabGroupAdditionalDALDEFENModes.Name = "layoutTabGroupAdditionalDALDEFENModes";
            this.layoutTabGroupAdditionalDALDEFENModes.Size = new System.Drawing.Size(371, 238);
            this.layoutTabGroupAdditionalDALDEFENModes.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTabGroupAdditionalDALDEFENModes.Text = "Additional DALDEFEN modes:";
            this.layoutTabGroupAdditionalDALDEFENModes.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutTabGroupAdditionalDALDEFENModes.TextSize = new System.Drawing.Size(108, 13);
            
            this.controlIdExtender.SetControlId(this.gridControlAdditionalFunctionKeys, null);
            this.gridControlAdditionalFunctionKeys.Location = new System.Drawing.Point(1135, 75);
            this.gridControlAdditionalFunctionKeys.MainView = this.gridViewAdditionalFunctionKeys;
            this.gridControlAdditionalFunctionKeys.Name = "gridControlAdditionalFunctionKeys";
            this.gridControlAdditionalFunctionKeys.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit11functionType,
            this.repositoryItemLookUpEditAttendanceTypeBase});
            this.gridControlAdditionalFunctionKeys.Size = new System.Drawing.Size(367, 218);
            this.gridControlAdditionalFunctionKeys.TabIndex = 36;
            this.gridControlAdditionalFunctionKeys.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAdditionalFunctionKeys});
            
            this.gridViewAdditionalFunctionKeys.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewAdditionalFunctionKeys.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewAdditionalFunctionKeys.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gridViewAdditionalFunctionKeys.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewAdditionalFunctionKeys.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewAdditionalFunctionKeys.ColumnPanelRowHeight = 35;
            this.gridViewAdditionalFunctionKeys.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAdditionalFunctionKeys,
            this.gridColumn22FunctionType,
            this.gridColumn33DaldefenType});
            this.gridViewAdditionalFunctionKeys.GridControl = this.gridControlAdditionalFunctionKeys;
            this.gridViewAdditionalFunctionKeys.Name = "gridViewAdditionalFunctionKeys";
            this.gridViewAdditionalFunctionKeys.OptionsView.ShowGroupPanel = false;
            this.gridViewAdditionalFunctionKeys.OptionsView.ShowIndicator = false;
          
            this.gridColumnAdditionalFunctionKeys.Caption = "Klawisz funkcyjny";
            this.gridColumnAdditionalFunctionKeys.FieldName = "Name";
            this.gridColumnAdditionalFunctionKeys.Name = "gridColumnAdditionalFunctionKeys";
            this.gridColumnAdditionalFunctionKeys.OptionsColumn.AllowEdit = false;
            this.gridColumnAdditionalFunctionKeys.OptionsColumn.AllowFocus = false;
            this.gridColumnAdditionalFunctionKeys.OptionsColumn.ReadOnly = true;
            this.gridColumnAdditionalFunctionKeys.Visible = true;
            this.gridColumnAdditionalFunctionKeys.VisibleIndex = 0;
            this.gridColumnAdditionalFunctionKeys.Width = 70;
            this.gridColumn22FunctionType.Caption = "Funkcja";
            this.gridColumn22FunctionType.ColumnEdit = this.repositoryItemLookUpEdit11functionType;
            this.gridColumn22FunctionType.FieldName = "FunctionTypeId";
            this.gridColumn22FunctionType.Name = "gridColumn22FunctionType";
            this.gridColumn22FunctionType.OptionsColumn.AllowEdit = false;
            this.gridColumn22FunctionType.OptionsColumn.AllowFocus = false;
            this.gridColumn22FunctionType.OptionsColumn.ReadOnly = true;
            this.gridColumn22FunctionType.Visible = true;
            this.gridColumn22FunctionType.VisibleIndex = 1;
            this.gridColumn22FunctionType.Width = 138;
           
            this.repositoryItemLookUpEdit11functionType.AutoHeight = false;
            this.repositoryItemLookUpEdit11functionType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit11functionType.Name = "repositoryItemLookUpEdit11functionType";
            this.gridColumn33DaldefenType.Caption = "Tryb DALDEFEN";
            this.gridColumn33DaldefenType.ColumnEdit = this.repositoryItemLookUpEditAttendanceTypeBase;
            this.gridColumn33DaldefenType.FieldName = "AttendanceTypeBaseId";
            this.gridColumn33DaldefenType.Name = "gridColumn33DaldefenType";
            this.gridColumn33DaldefenType.OptionsColumn.AllowEdit = false;
            this.gridColumn33DaldefenType.OptionsColumn.AllowFocus = false;
            this.gridColumn33DaldefenType.OptionsColumn.ReadOnly = true;
            this.gridColumn33DaldefenType.Visible = true;
            this.gridColumn33DaldefenType.VisibleIndex = 2;
            this.gridColumn33DaldefenType.Width = 143;
           
            this.repositoryItemLookUpEditAttendanceTypeBase.AutoHeight = false;
            this.repositoryItemLookUpEditAttendanceTypeBase.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditAttendanceTypeBase.Name = "repositoryItemLookUpEditAttendanceTypeBase";
            
            this.layoutItemFotoRegistry.Control = this.chxIsFotoRegistry;
            this.layoutItemFotoRegistry.CustomizationFormText = "Foto registry";
            this.layoutItemFotoRegistry.Location = new System.Drawing.Point(0, 238);
            this.layoutItemFotoRegistry.Name = "layoutItemFotoRegistry";
            this.layoutItemFotoRegistry.Size = new System.Drawing.Size(371, 19);
            this.layoutItemFotoRegistry.Text = "Foto registry";
            this.layoutItemFotoRegistry.TextSize = new System.Drawing.Size(108, 13);
           
            this.controlIdExtender.SetControlId(this.chxIsFotoRegistry, null);
            this.chxIsFotoRegistry.Location = new System.Drawing.Point(1247, 297);
            this.chxIsFotoRegistry.Name = "chxIsFotoRegistry";
            this.chxIsFotoRegistry.Properties.Caption = "";
            this.chxIsFotoRegistry.Size = new System.Drawing.Size(255, 15);
            this.chxIsFotoRegistry.StyleController = this.layoutControl1;
            this.chxIsFotoRegistry.TabIndex = 37;
          
            this.layoutItemEyeRecognize.Control = this.chxIsEyeRecognition;
            this.layoutItemEyeRecognize.CustomizationFormText = "Eye recognize";
            this.layoutItemEyeRecognize.Location = new System.Drawing.Point(0, 257);
            this.layoutItemEyeRecognize.Name = "layoutItemEyeRecognize";
            this.layoutItemEyeRecognize.Size = new System.Drawing.Size(371, 19);
            this.layoutItemEyeRecognize.Text = "Eye recognize";
            this.layoutItemEyeRecognize.TextSize = new System.Drawing.Size(108, 13);
           
            this.controlIdExtender.SetControlId(this.chxIsEyeRecognition, null);
            this.chxIsEyeRecognition.Location = new System.Drawing.Point(1247, 316);
            this.chxIsEyeRecognition.Name = "chxIsEyeRecognition";
            this.chxIsEyeRecognition.Properties.Caption = "";
            this.chxIsEyeRecognition.Size = new System.Drawing.Size(255, 15);
            this.chxIsEyeRecognition.StyleController = this.layoutControl1;
            this.chxIsEyeRecognition.TabIndex = 38;
            
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(1511, 31);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(60, 309);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            
            
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "TerminalDetailsView";
            this.Size = new System.Drawing.Size(1571, 389);
            this.Load += new System.EventHandler(this.TerminalDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfigurationInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLabelDefaultDALDEFENMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDefaultDALDEFENMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF1FunctionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF2FunctionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF3FunctionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF4FunctionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF1DALDEFENMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF2DALDEFENMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF3DALDEFENMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF4DALDEFENMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCommunicationInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommynicationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCommunicationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommunicationAddressIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationAddressIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommunicationPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommunicationComPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationPortCom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommunicationAddressIPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPR602Additional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTimeToEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTimeToInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN1NoNc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN2NoNc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN3NoNc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOutputLinesREL1Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOutputLinesIO1Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOutputLinesIO2Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTimeToClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTimeToClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN1Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN2Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN3Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAddTerminal.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMD70AdditionalConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTabGroupAdditionalDALDEFENModes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAdditionalFunctionKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAdditionalFunctionKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit11functionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditAttendanceTypeBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFotoRegistry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsFotoRegistry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEyeRecognize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsEyeRecognition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
