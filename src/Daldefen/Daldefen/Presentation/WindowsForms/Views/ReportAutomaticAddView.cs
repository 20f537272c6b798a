/*
 * Runs the add dialog for an automatic report on top of AddView. It passes most lists and captions
 * straight to the embedded ReportDetailsControl, and keeps templates, filters, SMTP accounts,
 * people, defaults and some captions in fields. Combo changes only raise events on the events
 * handler. The handler then calls SetTypeEditControl or SetDataTransferTypeEditControl:
 * ReportDetailsControl builds the matching sub-control, and this view copies the cached data onto
 * it. A new parameters control also resizes and recenters the dialog, using heights captured at
 * Load. Validation errors are shown against the controls on screen at that moment, and values are
 * read back live from ReportDetailsControl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Add dialog for an automatic report. Parameter and transfer sub-controls are swapped when the
    /// report type or transfer type changes, and the dialog height follows the parameters control.
    /// </summary>
    public class ReportAutomaticAddView : AddView, IReportAutomaticAddView
    {
        /// <summary>
        /// Used as a case label in SetCommandState against command.CommandCode.
        /// </summary>
        private const short OkCommandCode = 1;

        /// <summary>
        /// Dialog height after FitToScreen at Load. It is restored as-is when no parameters control
        /// is shown, and it is the base of the resize formula otherwise.
        /// </summary>
        private int _initialHeight;

        /// <summary>
        /// Height of the parameters control present at Load, or 0. The resize subtracts it so that
        /// control's share of _initialHeight is swapped for the new control's preferred height.
        /// </summary>
        private int _initialPanelActionParametersHeight;

        /// <summary>
        /// Null until FillSmtpAccounts runs. It is handed to each new e-mail transfer control.
        /// </summary>
        private IList<SmtpSetting> _smtpAccounts;

        /// <summary>
        /// Set only by SetDefaultValues. It supplies the template and filter IDs selected in group
        /// and individual parameters controls, and the values filled into a new e-mail transfer
        /// control.
        /// </summary>
        private ReportAutomatic _reportAutomaticDefaultValues;

        /// <summary>
        /// Employees and groups go to the main selector at once and are kept here for the e-mail
        /// transfer control's own selector, which may be created later.
        /// </summary>
        private IList<Employee> _employees;

        private IList<Group> _groups;

        /// <summary>
        /// Caption for the write-to-disk transfer control, copied on each time such a control is
        /// created.
        /// </summary>
        private string _labelNetworkPathText;

        /// <summary>
        /// The SMTP account and to-whom captions go only to the e-mail transfer control.
        /// </summary>
        private string _labelSmtpAccountText;

        private string _groupToWhomText;

        /// <summary>
        /// Caption applied only to the export file generator parameters control.
        /// </summary>
        private string _groupExportToText;

        /// <summary>
        /// The template and filter captions are shared by the group and individual parameters
        /// controls.
        /// </summary>
        private string _labelTemplateText;

        private string _labelFilterText;

        /// <summary>
        /// Report type tree for the export file generator parameters control.
        /// </summary>
        private IList<TreeNodeData> _exportFileGeneratorReportTypes;

        /// <summary>
        /// Group and individual templates and filters are kept apart: each parameters control
        /// receives only its own pair.
        /// </summary>
        private IList<ReportGroupTemplate> _reportGroupTemplates;

        private IList<ReportIndividualTemplate> _reportIndividualTemplates;

        private IList<OperatorViewFilter> _reportIndividualFilters;

        private IList<OperatorViewFilter> _reportGroupFilters;

        public ReportAutomaticAddView()
        {
            // Handlers are attached after InitializeComponent because the combos and btnTest they
            // hook are created there.
            InitializeComponent();

            Load += ReportAddView_Load;

            ReportDetailsControl.cmbReportType.EditValueChanged += CmbReportType_EditValueChanged;
            // Type and transfer type changes only notify the events handler. The handler is
            // expected to call back SetTypeEditControl or SetDataTransferTypeEditControl.
            ReportDetailsControl.cmbDataTransferType.EditValueChanged +=
                CmbReportDataTransferType_EditValueChanged;

            // The test button goes through OnTestCommand, the same path callers can use directly.
            btnTest.Click += BtnTest_Click;

            // The Id field is hidden because an add dialog has no existing record to show.
            ReportDetailsControl.HideFieldId();
        }

        private void ReportAddView_Load(object sender, EventArgs e)
        {
            // Both heights must be captured here, before the first SetTypeEditControl call. Until
            // Load runs they are zero, and the height formula would start from 0 instead of the
            // designer height.
            _initialHeight = ParentHeight = ReportDetailsControl.FitToScreen(ParentHeight);
            // Centering runs after the height is fitted, so it uses the final height.
            BaseControlContainer?.CenterToParent();
            // This is 0 when no parameters control exists yet. The resize formula then adds the
            // preferred height of every later control without subtracting anything.
            _initialPanelActionParametersHeight = ReportDetailsControl.CurrentParametersEditControl?.Height ?? 0;
        }

        /// <summary>
        /// Each of these three handlers only forwards to the public On... method, which does
        /// nothing while no events handler is set.
        /// </summary>
        private void BtnTest_Click(object sender, EventArgs e)
        {
            OnTestCommand();
        }

        private void CmbReportType_EditValueChanged(object sender, EventArgs e)
        {
            OnReportTypeChanged();
        }

        private void CmbReportDataTransferType_EditValueChanged(object sender, EventArgs e)
        {
            OnReportDataTransferTypeChanged();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 is stopped here, so state changes for the OK command never reach the
            // base view. Every other command code falls through to the base implementation.
            switch (command.CommandCode)
            {
                case OkCommandCode:
                    return;
            }

            base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Only ReportDetailsControl's fields are cleared here; the cached lists, captions and
        /// defaults on this view keep their values.
        /// </summary>
        public override void ClearControls()
        {
            ReportDetailsControl.ClearControls();
        }

        protected override void ShowErrors(ValidationResult validationResult, params Control[] controls)
        {
            // The base call receives the controls first; the summary message below is produced
            // afterwards.
            base.ShowErrors(validationResult, controls);

            // These names are matched as strings against validation results. Renaming an entity
            // property without updating this list changes which messages reach the summary label.
            var filteredPropertyNames = new[]
            {
                "Name", "Description", "CommunicationServer", "ExecutionDateType", "ExecutionTime",
                "TimeRangeType", "FileFormat", "WhoIds", "CalculatorReportTypes",
                "DataTransferSendByEmailSmtpAccount", "DataTransferWriteToDiskNetworkPath",
                "DataTransferSendByEmailToWhomIds", "ReportTemplate", "Language"
            };

            // ConvertToContentMessages gets the full result plus this name list, and its output
            // goes to the error label through ShowError.
            ShowError(ValidationResultHelper.ConvertToContentMessages(validationResult, filteredPropertyNames));
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // The array is built at call time so it matches the parameters and transfer controls
            // currently shown.
            var controls = GetCurrentControlArray();
            ShowErrors(validationResult, controls);
        }

        private Control[] GetCurrentControlArray()
        {
            // The 'as' cast yields null when the current parameters control is not the export file
            // generator one, and that null is still added as a list entry.
            var controlList = new List<Control>
            {
                ReportDetailsControl.txtName,
                ReportDetailsControl.txtDescription,
                ReportDetailsControl.cmbCommunicationServer,
                ReportDetailsControl.cmbTimeRangeType,
                ReportDetailsControl.cmbExecutionDateType,
                ReportDetailsControl.cmbReportType,
                ReportDetailsControl.cmbReportFormat,
                ReportDetailsControl.cmbDataTransferType,
                ReportDetailsControl.groupAndPersonSelectorControl.personSelectorControl,
                ReportDetailsControl.groupAndPersonSelectorControl.groupSelectorControl,
                (ReportDetailsControl.CurrentParametersEditControl as ExportFileGeneratorReportAutomaticParametersEditControl)?.checkedListReportTypes
            };

            // Only the editor of the transfer type that is currently shown is added. The list is
            // rebuilt on every call because the transfer control is replaced whenever the transfer
            // type changes.
            switch (ReportDetailsControl.CurrentDataTransferTypeEditControl)
            {
                case WriteToDiskReportAutomaticDataTransferParametersEditControl writeToDiskParamsEditControl:
                    controlList.AddRange(new Control[] { writeToDiskParamsEditControl.txtNetworkPath });
                    break;
                case SendByEmailReportAutomaticDataTransferParametersEditControl sendByEmailParamsEditControl:
                    controlList.AddRange(new Control[] { sendByEmailParamsEditControl.cmbAccountSmtp });
                    break;
            }

            return controlList.ToArray();
        }

        public new IReportAutomaticAddViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base handler was set to an object that
            // does not implement IReportAutomaticAddViewEvents.
            get => (IReportAutomaticAddViewEvents)base.EventsHandler;
            // The setter takes the narrower interface, so a handler stored through this property
            // satisfies the getter's cast.
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The defaults are kept for later use when parameters and transfer controls are built, not
        /// only to fill the current fields.
        /// </summary>
        public void SetDefaultValues(ReportAutomatic reportAutomatic)
        {
            _reportAutomaticDefaultValues = reportAutomatic;

            // The main fields are filled first. The transfer control then receives the same object
            // through MatchDataTransferParametersEdit.
            ReportDetailsControl.FillControls(reportAutomatic);
            // The e-mail transfer control shows before a transfer type is chosen: it gets its captions and lists now.
            MatchDataTransferParametersEdit();
        }

        /// <summary>
        /// The Fill methods from here to FillGroupAndEmployeeSelector pass straight through to
        /// ReportDetailsControl; unlike the cached ones further down, they take effect on the
        /// controls already shown.
        /// </summary>
        public void FillCommunicationServers(IList<CommunicationServer> communicationServers)
        {
            ReportDetailsControl.FillCommunicationServers(communicationServers);
        }

        public void FillReportTypes(IList<ListItem> types)
        {
            ReportDetailsControl.FillReportTypes(types);
        }

        public void FillReportFormats(IList<ListItem> fileFormats)
        {
            ReportDetailsControl.FillReportFormats(fileFormats);
        }

        public void FillLanguages(IList<ListItem> languages)
        {
            ReportDetailsControl.FillLanguages(languages);
        }

        public void FillReportExecutionDateTypes(IList<ListItem> executionDateTypes)
        {
            ReportDetailsControl.FillReportExecutionDateTypes(executionDateTypes);
        }

        public void FillReportTimeRangeTypes(IList<ListItem> timeRangeTypes)
        {
            ReportDetailsControl.FillReportTimeRangeTypes(timeRangeTypes);
        }

        public void FillReportDataTransferTypes(IList<ListItem> dataTransferTypes)
        {
            ReportDetailsControl.FillReportDataTransferTypes(dataTransferTypes);
        }

        public void FillGroupAndEmployeeSelector(IList<Employee> employees, IList<Group> groups)
        {
            _employees = employees;
            _groups = groups;

            ReportDetailsControl.FillGroupAndEmployeeSelector(employees, groups);
        }

        public void SetTypeEditControl(short reportType)
        {
            // ReportDetailsControl replaces CurrentParametersEditControl here, and the resize step
            // right after reads the new one.
            ReportDetailsControl.SetTypeEditControl(reportType);

            MatchDialogToCurrentReportParametersEdit();

            // Centering happens after the resize so the new height is used. BaseControlContainer
            // may be null, for example before the view is hosted.
            BaseControlContainer?.CenterToParent();
        }

        /// <summary>
        /// Fills the newly built parameters control from the cached lists and captions and sets
        /// file format and time range visibility for the report kind. It then recomputes
        /// ParentHeight from the Load-time heights.
        /// </summary>
        private void MatchDialogToCurrentReportParametersEdit()
        {
            var parametersHeight = _initialPanelActionParametersHeight;

            if (ReportDetailsControl.CurrentParametersEditControl == null)
            {
                // No parameters control: the Load height comes back and the visibility of file
                // format and extended time range is left as it was.
                ParentHeight = _initialHeight;

                return;
            }

            // Fixed allowance added on top of the parameters control's preferred height in the
            // formula below.
            var radioGroupHeight = 220;

            // A parameters control of any other type matches no case: nothing is filled,
            // visibility is untouched and the allowance stays 220, but the height is still
            // recomputed.
            switch (ReportDetailsControl.CurrentParametersEditControl)
            {
                case ExportFileGeneratorReportAutomaticParametersEditControl exportFileGeneratorReportTypesEditControl:

                    // Export file generator reports have no file format. They also get the
                    // extended time range choice.
                    exportFileGeneratorReportTypesEditControl.FillExportFileGeneratorReportTypes(_exportFileGeneratorReportTypes);
                    // The export-to caption is set after the tree is filled. The file format field
                    // is hidden rather than cleared.
                    exportFileGeneratorReportTypesEditControl.GroupExportToText = _groupExportToText;

                    ReportDetailsControl.HideFileFormat();
                    ReportDetailsControl.ShowExtendedTimeRangeType();
                    break;

                case GroupReportAutomaticParametersEditControl groupReportParametersEditControl:

                    // _reportAutomaticDefaultValues is dereferenced without a null check.
                    // SetDefaultValues must run before a group or individual report type is shown,
                    // or this throws NullReferenceException.
                    groupReportParametersEditControl.FillTemplates(_reportGroupTemplates, _reportAutomaticDefaultValues.ReportGroupTemplateID);
                    groupReportParametersEditControl.LabelTemplateText = _labelTemplateText;

                    groupReportParametersEditControl.FillFiltersAndSelect(_reportGroupFilters, _reportAutomaticDefaultValues.ReportGroupFilterID);
                    groupReportParametersEditControl.LabelFilterText = _labelFilterText;

                    ReportDetailsControl.ShowFileFormat();
                    ReportDetailsControl.ShowExtendedTimeRangeType();
                    break;

                // Same steps as the group case, but with the individual templates, filters and
                // default IDs.
                case IndividualReportAutomaticParametersEditControl individualReportParametersEditControl:

                    individualReportParametersEditControl.FillTemplates(_reportIndividualTemplates, _reportAutomaticDefaultValues.ReportIndividualTemplateID);
                    individualReportParametersEditControl.LabelTemplateText = _labelTemplateText;

                    individualReportParametersEditControl.FillFiltersAndSelect(_reportIndividualFilters, _reportAutomaticDefaultValues.ReportIndividualFilterID);
                    individualReportParametersEditControl.LabelFilterText = _labelFilterText;

                    ReportDetailsControl.ShowFileFormat();
                    ReportDetailsControl.ShowExtendedTimeRangeType();
                    break;

                // The attendance monitor control receives no cached data; only the surrounding
                // fields and the allowance change.
                case AttendanceMonitorReportAutomaticParametersEditControl _:

                    ReportDetailsControl.ShowFileFormat();
                    ReportDetailsControl.HideExtendedTimeRangeType();
                    // Only the attendance monitor layout gets this extra 25. For a preferred
                    // height of 300 that adds 300 + 245 instead of 300 + 220.
                    radioGroupHeight += 25;
                    break;
            }

            var parametersControlHeight = ReportDetailsControl.CurrentParametersEditControl.PreferredSize.Height;
            // The new height swaps the panel height captured at Load for the current control's
            // preferred height, plus a fixed allowance. For example, with 921 captured at Load, no
            // parameters control at Load (0), a preferred height of 300 and the allowance of 220:
            // 921 - 0 + 300 + 220 = 1441.
            parametersHeight = _initialHeight - _initialPanelActionParametersHeight + parametersControlHeight + radioGroupHeight;
            // The value returned by FitToScreen, not the raw sum, becomes ParentHeight, as at
            // Load.
            ParentHeight = ReportDetailsControl.FitToScreen(parametersHeight);
        }

        public void SetDataTransferTypeEditControl(byte dataTransferType)
        {
            // ReportDetailsControl swaps in the transfer control for this type, and the next call
            // fills the new instance.
            ReportDetailsControl.SetDataTransferTypeEditControl(dataTransferType);

            MatchDataTransferParametersEdit();
        }

        /// <summary>
        /// Transfer controls are created by ReportDetailsControl, so the captions and lists cached
        /// on this view are copied onto each new instance. A transfer type with neither control is
        /// left untouched.
        /// </summary>
        private void MatchDataTransferParametersEdit()
        {
            switch (ReportDetailsControl.CurrentDataTransferTypeEditControl)
            {
                case WriteToDiskReportAutomaticDataTransferParametersEditControl writeToDiskParamsEditControl:

                    writeToDiskParamsEditControl.LabelNetworkPathText = _labelNetworkPathText;

                    break;

                case SendByEmailReportAutomaticDataTransferParametersEditControl sendByEmailParamsEditControl:

                    sendByEmailParamsEditControl.GroupToWhomText = _groupToWhomText;
                    sendByEmailParamsEditControl.LabelSmtpAccountText = _labelSmtpAccountText;

                    // The cached lists are passed as they stand: null if FillSmtpAccounts or
                    // FillGroupAndEmployeeSelector has not run yet.
                    sendByEmailParamsEditControl.FillSmtpAccounts(_smtpAccounts);
                    sendByEmailParamsEditControl.FillGroupAndEmployeeSelector(_employees, _groups);

                    // Defaults are applied last, after the account list and the selectors have
                    // been filled on the new control. This is also a second place where the
                    // defaults must already be set.
                    sendByEmailParamsEditControl.FillControls(_reportAutomaticDefaultValues);

                    break;
            }
        }

        /// <summary>
        /// These getters read ReportDetailsControl at call time, so they reflect what is on screen
        /// when the presenter asks. None of them is cached on this view.
        /// </summary>
        public string ObjectName => ReportDetailsControl.ObjectName;

        public string Description => ReportDetailsControl.Description;

        public short Type => ReportDetailsControl.Type;

        public int CommunicationServerId => ReportDetailsControl.CommunicationServerId;

        public byte ExecutionDateType => ReportDetailsControl.ExecutionDateType;

        public TimeValue ExecutionTime => ReportDetailsControl.ExecutionTime;

        public byte TimeRangeType => ReportDetailsControl.TimeRangeType;

        public byte HoursBack => ReportDetailsControl.HoursBack;

        public byte DataTransferType => ReportDetailsControl.DataTransferType;

        /// <summary>
        /// Reads the same ReportDetailsControl.Type as the Type property.
        /// </summary>
        public short ReportType => ReportDetailsControl.Type;

        public short EmploeeOrGroupEmail => ReportDetailsControl.Type;

        public byte FileFormat => ReportDetailsControl.FileFormat;

        public string CultureName => ReportDetailsControl.CultureName;

        /// <summary>
        /// GetParameters is called on every read of this property.
        /// </summary>
        public IList<ReportAutomaticParameter> Parameters => ReportDetailsControl.GetParameters();

        public void OnTestCommand()
        {
            // With no events handler set, the null-conditional call makes this do nothing.
            EventsHandler?.OnTestCommand();
        }

        public void OnReportTypeChanged()
        {
            EventsHandler?.OnReportTypeChanged();
        }

        public void OnReportDataTransferTypeChanged()
        {
            EventsHandler?.OnReportDataTransferTypeChanged();
        }

        /// <summary>
        /// The Fill methods from here down only cache their lists. A list takes effect the next
        /// time SetTypeEditControl builds a parameters control, not on a control already shown.
        /// </summary>
        public void FillExportFileGeneratorReportTypes(IList<TreeNodeData> nodeReportTypes)
        {
            _exportFileGeneratorReportTypes = nodeReportTypes;
        }

        public void FillReportGroupTemplates(IList<ReportGroupTemplate> reportGroupTemplates)
        {
            _reportGroupTemplates = reportGroupTemplates;
        }

        public void FillReportIndividualTemplates(IList<ReportIndividualTemplate> reportIndividualTemplates)
        {
            _reportIndividualTemplates = reportIndividualTemplates;
        }

        public void FillSmtpAccounts(IList<SmtpSetting> smtpAccounts)
        {
            // The SMTP accounts are read by MatchDataTransferParametersEdit, so they reach the
            // next e-mail transfer control built, including the one filled from SetDefaultValues.
            _smtpAccounts = smtpAccounts;
        }

        public void FillReportGroupFilters(IList<OperatorViewFilter> filters)
        {
            _reportGroupFilters = filters;
        }

        public void FillReportIndividualFilters(IList<OperatorViewFilter> filters)
        {
            _reportIndividualFilters = filters;
        }

        /// <summary>
        /// Captions for ReportDetailsControl's own groups and labels are applied at once, unlike
        /// the cached sub-control captions below.
        /// </summary>
        public string LabelGroupGeneralText
        {
            set => ReportDetailsControl.LabelGroupGeneral = value;
        }

        public string LabelGroupParametersText
        {
            set => ReportDetailsControl.LabelGroupParameters = value;
        }

        public string LabelGroupWhoText
        {
            set => ReportDetailsControl.LabelGroupWhoText = value;
        }

        public string LabelGroupExecutionSettingsText
        {
            set => ReportDetailsControl.LabelGroupExecutionSettingsText = value;
        }

        public string LabelGroupDataTransferSettingsText
        {
            set => ReportDetailsControl.LabelGroupDataTransferSettingsText = value;
        }

        /// <summary>
        /// The to-whom, SMTP account, network path, export-to, template and filter captions are
        /// cached, not applied. They are pushed onto the transfer or parameters control each time
        /// one is created.
        /// </summary>
        public string LabelGroupToWhomText
        {
            set => _groupToWhomText = value;
        }

        public string LabelNameText
        {
            set => ReportDetailsControl.LabelName = value;
        }

        public string LabelDescriptionText
        {
            set => ReportDetailsControl.LabelDescription = value;
        }

        public string LabelTypeText
        {
            set => ReportDetailsControl.LabelType = value;
        }

        public string LabelFileFormatText
        {
            set => ReportDetailsControl.LabelFileFormatText = value;
        }

        public string LabelLanguageText
        {
            set => ReportDetailsControl.LabelLanguageText = value;
        }

        public string LabelCommunicationServerText
        {
            set => ReportDetailsControl.LabelCommunicationServerText = value;
        }

        public string LabelExecutionDateTypeText
        {
            set => ReportDetailsControl.LabelExecutionDateTypeText = value;
        }

        public string LabelExecutionTimeText
        {
            set => ReportDetailsControl.LabelExecutionTimeText = value;
        }

        public string LabelTimeRangeTypeText
        {
            set => ReportDetailsControl.LabelTimeRangeTypeText = value;
        }

        public string LabelHoursBackText
        {
            set => ReportDetailsControl.LabelHoursBackText = value;
        }

        public string LabelDataTransferTypeText
        {
            set => ReportDetailsControl.LabelDataTransferTypeText = value;
        }

        public string LabelSmtpAccountText
        {
            set => _labelSmtpAccountText = value;
        }

        public string LabelNetworkPathText
        {
            set => _labelNetworkPathText = value;
        }

        public string LabelGroupExportToText
        {
            set => _groupExportToText = value;
        }

        public string LabelTemplateText
        {
            set => _labelTemplateText = value;
        }

        public string LabelFilterText
        {
            set => _labelFilterText = value;
        }

        public string ShowDesignerBarButtonText { private get; set; }

        /// <summary>
        /// Writes straight to the button, replacing the designer text "Generate now".
        /// </summary>
        public string LabelGenerateNowBtn { set => btnTest.Text = value; }

        /// <summary>
        /// Callers going through IReportAutomaticAddView get the person or group radio selection,
        /// cast to byte.
        /// </summary>
        byte IReportAutomaticAddView.EmploeeOrGroupEmail =>
            (byte)ReportDetailsControl.groupAndPersonSelectorControl.RadioGroupWho;

        /// <summary>
        /// Releases the designer component container when disposing, then lets AddView release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the dialog: ReportDetailsControl fills layoutControl2, which is docked to fill,
        /// and btnTest is added to the bottom bar beside OK and Cancel. The designer heights add up
        /// to the starting ParentHeight: 30 for the error label, 850 for layoutControl2 and 41 for
        /// the bottom bar give 921. That 921 is what Load passes to FitToScreen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportAutomaticAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.ReportDetailsControl = new ReportDetailsControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomBarLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(632, 2);
            this.btnOK.Size = new System.Drawing.Size(131, 37);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(767, 2);
            this.btnCancel.Size = new System.Drawing.Size(131, 37);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Controls.Add(this.btnTest);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 880);
            this.layoutControlBase.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControlBase.Size = new System.Drawing.Size(900, 41);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnTest, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(630, 41);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(630, 0);
            this.layoutControlItemOk.MaxSize = new System.Drawing.Size(135, 41);
            this.layoutControlItemOk.MinSize = new System.Drawing.Size(135, 41);
            this.layoutControlItemOk.Size = new System.Drawing.Size(135, 41);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(765, 0);
            this.layoutControlItemCancel.MaxSize = new System.Drawing.Size(135, 41);
            this.layoutControlItemCancel.MinSize = new System.Drawing.Size(135, 41);
            this.layoutControlItemCancel.Size = new System.Drawing.Size(135, 41);
            // 
            // bottomBarLayoutControlGroup
            // 
            this.bottomBarLayoutControlGroup.Size = new System.Drawing.Size(900, 41);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(900, 30);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.ReportDetailsControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 30);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(900, 850);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ReportDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.ReportDetailsControl, null);
            this.ReportDetailsControl.Location = new System.Drawing.Point(2, 2);
            this.ReportDetailsControl.Margin = new System.Windows.Forms.Padding(6);
            this.ReportDetailsControl.Name = "ReportDetailsControl";
            this.ReportDetailsControl.Size = new System.Drawing.Size(896, 846);
            this.ReportDetailsControl.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(900, 850);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ReportDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(900, 850);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnTest
            // 
            this.controlIdExtender.SetControlId(this.btnTest, null);
            this.btnTest.Location = new System.Drawing.Point(5, 1);
            this.btnTest.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(149, 26);
            this.btnTest.StyleController = this.layoutControlBase;
            this.btnTest.TabIndex = 8;
            this.btnTest.Text = "Generate now";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnTest;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(103, 28);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // ReportAutomaticAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "ReportAutomaticAddView";
            this.ParentHeight = 921;
            this.ParentWidth = 900;
            this.Size = new System.Drawing.Size(900, 921);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomBarLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// The field has the same name as its type. Every call above that starts with
        /// ReportDetailsControl goes through this instance, which is created once in
        /// InitializeComponent.
        /// </summary>
        private ReportDetailsControl ReportDetailsControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Shares the bottom bar's style through StyleController, and its click runs OnTestCommand.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
