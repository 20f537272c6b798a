/*
 * Edits an existing automatic report in a dialog built on EditView, passing almost every value and
 * label through to an embedded ReportDetailsControl. A caller drives it through the
 * IReportAutomaticEditView members. Fill methods supply or cache lists, and SetDefaultValues
 * stores the entity. SetTypeEditControl and SetDataTransferTypeEditControl then make a parameters
 * control and a transfer control current, and the cached lists, label texts and stored entity are
 * pushed into them. Each time a parameters control is set, the dialog height is recomputed from
 * values captured on Load. Changes to the two combo boxes and clicks on the test button are
 * forwarded to the events handler, if one is assigned.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Edit dialog for an automatic report. Most fields live in ReportDetailsControl. Type-specific
    /// parameter and transfer controls are swapped in at run time, and the dialog height follows
    /// them.
    /// </summary>
    public class ReportAutomaticEditView : EditView, IReportAutomaticEditView
    {
        #region Variables
        /// <summary>
        /// Dialog height returned by the first FitToScreen call in the Load handler. Every later
        /// height is derived from it, and it stays 0 until Load runs.
        /// </summary>
        private int _initialHeight;
        /// <summary>
        /// Height of the parameters control that is current at Load, or 0. It is subtracted later
        /// so that only the difference between the old and new control changes the dialog height.
        /// </summary>
        private int _initialPanelActionParametersHeight;
        /// <summary>
        /// Cached by FillSmtpAccounts and read only when the email transfer control becomes
        /// current. It stays null if FillSmtpAccounts was never called.
        /// </summary>
        private IList<SmtpSetting> _smtpAccounts;
        /// <summary>
        /// Set by SetDefaultValues and null until then. It supplies the saved template and filter
        /// IDs and the values loaded into the transfer control.
        /// </summary>
        private ReportAutomatic _reportAutomatic;
        /// <summary>
        /// This and _groups are cached by FillGroupAndEmployeeSelector so the email transfer
        /// control can be filled with the same lists.
        /// </summary>
        private IList<Employee> _employees;
        private IList<Group> _groups;
        /// <summary>
        /// The lists from here to _reportGroupFilters are cached by the Fill methods near the end
        /// of the interface region. They are read only in MatchDialogToCurrentReportParametersEdit.
        /// </summary>
        private IList<TreeNodeData> _exportFileGeneratorReportTypes;
        private IList<ReportGroupTemplate> _reportGroupTemplates;
        private IList<ReportIndividualTemplate> _reportIndividualTemplates;
        private IList<OperatorViewFilter> _reportIndividualFilters;
        private IList<OperatorViewFilter> _reportGroupFilters;

        /// <summary>
        /// Localized texts for controls that are created per type. The matching setters cache them,
        /// and they are applied only when such a control becomes current. Each stays null until its
        /// setter runs.
        /// </summary>
        private string _labelNetworkPathText;
        private string _labelSmtpAccountText;
        private string _groupToWhomText;
        private string _groupExportToText;
        private string _labelTemplateText;
        private string _labelFilterText;

        /// <summary>
        /// Designer-created host for the details control, which occupies the whole area between the
        /// error label and the button bar.
        /// </summary>
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private ReportDetailsControl ReportDetailsControl;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton btnTest;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Designer component container. It is released in Dispose.
        /// </summary>
        private IContainer components = null;
        #endregion Variables

        #region Initialization
        /// <summary>
        /// InitializeComponent must run first, because InitializeEventHandlers subscribes to events
        /// of controls that it creates.
        /// </summary>
        public ReportAutomaticEditView()
        {
            InitializeComponent();
            InitializeEventHandlers();
        }

        /// <summary>
        /// Releases the designer container only when called with disposing set to true, then lets
        /// the base release the rest.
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
        /// Each handler wired here only forwards to one of the notification methods. No state in
        /// this view changes directly from these events.
        /// </summary>
        private void InitializeEventHandlers()
        {
            Load += ReportEditViewLoad;
            ReportDetailsControl.cmbReportType.EditValueChanged += CmbReportTypeEditValueChanged;
            ReportDetailsControl.cmbDataTransferType.EditValueChanged += CmbReportDataTransferTypeEditValueChanged;
            btnTest.Click += BtnTestClick;
        }

        private void ReportEditViewLoad(object sender, EventArgs e)
        {
            // Captured once on Load as the baseline for every later resize. When no parameters
            // control exists yet, the panel height counts as 0.
            _initialHeight = ParentHeight = ReportDetailsControl.FitToScreen(ParentHeight);
            _initialPanelActionParametersHeight = ReportDetailsControl.CurrentParametersEditControl?.Height ?? 0;
            // In the edit view, the identifier, report type and transfer type are fixed. Their
            // EditValueChanged handlers can then fire only from programmatic changes.
            ReportDetailsControl.txtID.Enabled = false;
            ReportDetailsControl.cmbReportType.Enabled = false;
            ReportDetailsControl.cmbDataTransferType.Enabled = false;
        }

        /// <summary>
        /// The button's text starts as the designer's "Generate now" and can be replaced through
        /// LabelGenerateNowBtn.
        /// </summary>
        private void BtnTestClick(object sender, EventArgs e)
        {
            OnTestCommand();
        }

        /// <summary>
        /// Nothing is changed here. Only the events handler, if one is assigned, decides how to
        /// react to the new report type.
        /// </summary>
        private void CmbReportTypeEditValueChanged(object sender, EventArgs e)
        {
            OnReportTypeChanged();
        }

        private void CmbReportDataTransferTypeEditValueChanged(object sender, EventArgs e)
        {
            OnReportDataTransferTypeChanged();
        }
        #endregion Initialization

        #region Protected methods
        /// <summary>
        /// Filters command state updates by CommandCode before they reach the base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 never reaches the base, so state changes for it are ignored in
                // this view. Every other code is handled by the base.
                case 1:
                    break;
                case 4:
                    base.SetCommandState(command, commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Only the details control is cleared. The cached lists, label texts and stored entity in
        /// this view keep their values.
        /// </summary>
        public override void ClearControls()
        {
            ReportDetailsControl.ClearControls();
        }

        protected override void ShowErrors(ValidationResult validationResult, params Control[] controls)
        {
            // The base marks the given controls first. The summary message is built afterwards
            // from the same result.
            base.ShowErrors(validationResult, controls);

            // Only errors on these properties are turned into content messages for the error
            // label. nameof keeps the list in step with renamed properties.
            var propertiesFilterToContentMessages = new[]
            {
                nameof(ReportAutomatic.Name),
                nameof(ReportAutomatic.Description),
                nameof(ReportAutomatic.CommunicationServer),
                nameof(ReportAutomatic.ExecutionDateType),
                nameof(ReportAutomatic.ExecutionTime),
                nameof(ReportAutomatic.TimeRangeType),
                nameof(ReportAutomatic.FileFormat),
                nameof(ReportAutomatic.WhoIds),
                nameof(ReportAutomatic.CalculatorReportTypes),
                nameof(ReportAutomatic.DataTransferSendByEmailSmtpAccount),
                nameof(ReportAutomatic.DataTransferWriteToDiskNetworkPath),
                nameof(ReportAutomatic.DataTransferSendByEmailToWhomIds),
                nameof(ReportAutomatic.ReportTemplate),
                nameof(ReportAutomatic.Language)
            };

            // The combined messages go to ShowError for the error label. This is separate from the
            // per-control marks that the base call above sets.
            ShowError(ValidationResultHelper.ConvertToContentMessages(validationResult, propertiesFilterToContentMessages));
        }

        /// <summary>
        /// The control list is rebuilt on each call, so the marks follow whichever parameters and
        /// transfer controls are current at validation time.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            var controls = GetCurrentControlArray();
            ShowErrors(validationResult, controls);
        }

        private Control[] GetCurrentControlArray()
        {
            // The last entry is null unless the current parameters control is the export file
            // generator one, because the as cast then yields null. The list passed on can
            // therefore contain a null element.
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

            // Only the editor of the transfer type currently shown is added. Switching the type
            // changes which transfer field can receive an error mark.
            switch (ReportDetailsControl.CurrentDataTransferTypeEditControl)
            {
                case WriteToDiskReportAutomaticDataTransferParametersEditControl writeToDiskReportAutomaticDataTransferParametersEditControl:
                    controlList.AddRange(new Control[]
                    {
                        writeToDiskReportAutomaticDataTransferParametersEditControl.txtNetworkPath
                    });
                    break;
                case SendByEmailReportAutomaticDataTransferParametersEditControl sendByEmailReportAutomaticDataTransferParametersEditControl:
                    controlList.AddRange(new Control[]
                    {
                        sendByEmailReportAutomaticDataTransferParametersEditControl.cmbAccountSmtp
                    });
                    break;
            }

            // A new array is returned on each call, so callers never share one.
            return controlList.ToArray();
        }
        #endregion Protected methods

        #region IReportAutomaticEditView implementation
        public new IReportAutomaticEditViewEvents EventsHandler
        {
            // The base stores a general handler. Assigning one that does not implement
            // IReportAutomaticEditViewEvents makes this getter throw InvalidCastException.
            get => (IReportAutomaticEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void SetDefaultValues(ReportAutomatic reportAutomatic)
        {
            // Stored for the type and transfer controls, which read their saved values from it
            // when they become current.
            _reportAutomatic = reportAutomatic;
            // FillControls runs before CustomizeToEditView, so the customization acts on controls
            // that already hold the entity's values.
            ReportDetailsControl.FillControls(reportAutomatic);
            ReportDetailsControl.CustomizeToEditView();
        }

        /// <summary>
        /// The Fill methods from here through FillReportDataTransferTypes pass their lists straight
        /// to the details control. The Fill methods at the end of the interface region only cache
        /// theirs.
        /// </summary>
        public void FillCommunicationServers(IList<Dratara.Domain.Communication.Entities.CommunicationServer> communicationServers)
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
            // Kept so the email transfer control can reuse the same people and groups when it is
            // created later.
            _employees = employees;
            _groups = groups;
            ReportDetailsControl.FillGroupAndEmployeeSelector(employees, groups);
        }

        /// <summary>
        /// Order matters here. The details control must swap in the new parameters control first,
        /// because the resize step sizes and fills whatever control is current afterwards.
        /// </summary>
        public void SetTypeEditControl(short reportType)
        {
            ReportDetailsControl.SetTypeEditControl(reportType);
            MatchDialogToCurrentReportParametersEdit();
            // Re-centers after the resize, since the height change would otherwise leave the
            // dialog off center. Skipped when there is no container.
            BaseControlContainer?.CenterToParent();
        }

        /// <summary>
        /// Resizes the dialog to fit whichever parameters control is current, and pushes the cached
        /// lists and label texts into it. It relies on the heights captured in the Load handler. If
        /// this runs before Load, both are still 0 and the height becomes only the control's
        /// preferred height plus the margin.
        /// </summary>
        private void MatchDialogToCurrentReportParametersEdit()
        {
            // Starts from the Load height. When no parameters control is current, the dialog
            // returns to exactly that baseline.
            int newDialogHeight = _initialHeight;

            if (ReportDetailsControl.CurrentParametersEditControl == null)
            {
                ParentHeight = newDialogHeight;
                return;
            }

            // Fixed allowance in pixels for everything around the parameters control. Only the
            // attendance monitor case changes it.
            var margin = 220;

            // Each case fills the new control from the caches and decides which shared fields are
            // visible. A control of any other type is not filled and keeps the default margin, but
            // it is still sized below.
            switch (ReportDetailsControl.CurrentParametersEditControl)
            {
                case ExportFileGeneratorReportAutomaticParametersEditControl exportFileGeneratorReportAutomaticParametersEditControl:
                {
                    // Passes whatever FillExportFileGeneratorReportTypes cached, or null if that
                    // method has not run.
                    exportFileGeneratorReportAutomaticParametersEditControl.FillExportFileGeneratorReportTypes(_exportFileGeneratorReportTypes);
                    exportFileGeneratorReportAutomaticParametersEditControl.GroupExportToText = _groupExportToText;

                    // The export file generator has no file format choice. It is the only type
                    // that hides it.
                    ReportDetailsControl.HideFileFormat();
                    ReportDetailsControl.ShowExtendedTimeRangeType();
                    break;
                }
                case GroupReportAutomaticParametersEditControl groupReportAutomaticParametersEditControl:
                {
                    // _reportAutomatic is dereferenced here and for the individual case, so
                    // SetDefaultValues must have run before SetTypeEditControl selects a group or
                    // individual report.
                    groupReportAutomaticParametersEditControl.FillTemplates(_reportGroupTemplates, _reportAutomatic.ReportGroupTemplateID);
                    // The template label text is assigned after the list is filled, and the filter
                    // pair below follows the same order.
                    groupReportAutomaticParametersEditControl.LabelTemplateText = _labelTemplateText;

                    // Selects the filter whose ID is saved on the stored entity from the cached
                    // group filters.
                    groupReportAutomaticParametersEditControl.FillFiltersAndSelect(_reportGroupFilters, _reportAutomatic.ReportGroupFilterID);
                    groupReportAutomaticParametersEditControl.LabelFilterText = _labelFilterText;

                    ReportDetailsControl.ShowFileFormat();
                    ReportDetailsControl.ShowExtendedTimeRangeType();
                    break;
                }
                case IndividualReportAutomaticParametersEditControl individualReportAutomaticParametersEditControl:
                {
                    // Mirrors the group case, using the individual lists and the entity's
                    // individual template and filter IDs.
                    individualReportAutomaticParametersEditControl.FillTemplates(_reportIndividualTemplates, _reportAutomatic.ReportIndividualTemplateID);
                    individualReportAutomaticParametersEditControl.LabelTemplateText = _labelTemplateText;

                    individualReportAutomaticParametersEditControl.FillFiltersAndSelect(_reportIndividualFilters, _reportAutomatic.ReportIndividualFilterID);
                    individualReportAutomaticParametersEditControl.LabelFilterText = _labelFilterText;

                    ReportDetailsControl.ShowFileFormat();
                    ReportDetailsControl.ShowExtendedTimeRangeType();
                    break;
                }
                case AttendanceMonitorReportAutomaticParametersEditControl attendanceMonitorReportAutomaticParametersEditControl:
                {
                    ReportDetailsControl.ShowFileFormat();
                    // The attendance monitor hides the extended time range options, unlike the
                    // other types, which show them.
                    ReportDetailsControl.HideExtendedTimeRangeType();
                    margin += 25;
                    break;
                }
            }

            // Read after the switch, so the preferred height is that of the control as just
            // filled.
            int requiredHeightControl = ReportDetailsControl.CurrentParametersEditControl.PreferredSize.Height;
            // The dialog keeps its original height minus the parameters panel it opened with, plus
            // the new control's preferred height and the margin. With a height of 921 at load, a
            // 300-pixel initial panel and a control preferring 400: 921 - 300 + 400 + 220 = 1241.
            // For the attendance monitor the margin is 245, giving 1266.
            newDialogHeight = _initialHeight - _initialPanelActionParametersHeight + requiredHeightControl + margin;

            // The computed height goes through FitToScreen, as the Load height did, and the
            // returned value becomes the dialog height.
            ParentHeight = ReportDetailsControl.FitToScreen(newDialogHeight);
        }

        /// <summary>
        /// Unlike SetTypeEditControl, this neither resizes nor re-centers the dialog. Only the
        /// transfer control is swapped and filled.
        /// </summary>
        public void SetDataTransferTypeEditControl(byte dataTransferType)
        {
            ReportDetailsControl.SetDataTransferTypeEditControl(dataTransferType);
            MatchDataTransferParametersEdit();
        }

        /// <summary>
        /// Pushes cached texts and lists into the current transfer control, then loads the stored
        /// entity's values into it.
        /// </summary>
        private void MatchDataTransferParametersEdit()
        {
            switch (ReportDetailsControl.CurrentDataTransferTypeEditControl)
            {
                case WriteToDiskReportAutomaticDataTransferParametersEditControl writeToDiskReportAutomaticDataTransferParametersEditControl:
                {
                    writeToDiskReportAutomaticDataTransferParametersEditControl.LabelNetworkPathText = _labelNetworkPathText;
                    break;
                }
                case SendByEmailReportAutomaticDataTransferParametersEditControl sendByEmailReportAutomaticDataTransferParametersEditControl:
                {
                    // The person and group selector reuses the lists cached by
                    // FillGroupAndEmployeeSelector. They are null if that method has not run yet.
                    sendByEmailReportAutomaticDataTransferParametersEditControl.GroupToWhomText = _groupToWhomText;

                    sendByEmailReportAutomaticDataTransferParametersEditControl.LabelSmtpAccountText = _labelSmtpAccountText;
                    sendByEmailReportAutomaticDataTransferParametersEditControl.FillSmtpAccounts(_smtpAccounts);
                    sendByEmailReportAutomaticDataTransferParametersEditControl.FillGroupAndEmployeeSelector(_employees, _groups);
                    break;
                }
            }
            // Runs for every transfer type, so a transfer-type control must be current after
            // SetDataTransferTypeEditControl. A null control throws here. It is filled from the
            // entity stored by SetDefaultValues.
            ReportDetailsControl.CurrentDataTransferTypeEditControl.FillControls(_reportAutomatic);
        }

        /// <summary>
        /// These read-only values are taken from the details control on each access. Nothing is
        /// cached in this view.
        /// </summary>
        public string ObjectName => ReportDetailsControl.ObjectName;

        public string Description => ReportDetailsControl.Description;

        public int CommunicationServerId => ReportDetailsControl.CommunicationServerId;

        public short Type => ReportDetailsControl.Type;

        public byte ExecutionDateType => ReportDetailsControl.ExecutionDateType;

        public TimeValue ExecutionTime => ReportDetailsControl.ExecutionTime;

        public byte TimeRangeType => ReportDetailsControl.TimeRangeType;

        public byte HoursBack => ReportDetailsControl.HoursBack;

        public byte DataTransferType => ReportDetailsControl.DataTransferType;

        public byte FileFormat => ReportDetailsControl.FileFormat;

        public string CultureName => ReportDetailsControl.CultureName;

        /// <summary>
        /// Built by the details control on every read.
        /// </summary>
        public IList<ReportAutomaticParameter> Parameters => ReportDetailsControl.GetParameters();

        /// <summary>
        /// Returns the same value as Type.
        /// </summary>
        public short ReportType => ReportDetailsControl.Type;

        public void OnTestCommand()
        {
            // Does nothing when no events handler is assigned. The same applies to the other two
            // notifications.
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
        /// These Fill methods only cache their lists. A list reaches a control only when
        /// SetTypeEditControl or SetDataTransferTypeEditControl later makes that control current,
        /// so they must be called first. Refilling afterwards does not update a control already
        /// shown.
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

        /// <summary>
        /// This list is read by the email transfer control. The other cached lists here go to
        /// parameters controls.
        /// </summary>
        public void FillSmtpAccounts(IList<SmtpSetting> smtpAccounts)
        {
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
        #endregion IReportAutomaticEditView implementation

        #region IReportAutomaticEditViewLocalizableElements implementation
        /// <summary>
        /// Texts for sections that always exist in the details control are applied to it
        /// immediately.
        /// </summary>
        public string LabelGroupGeneralText { set => ReportDetailsControl.LabelGroupGeneral = value; }
        public string LabelGroupParametersText { set => ReportDetailsControl.LabelGroupParameters = value; }
        public string LabelGroupWhoText { set => ReportDetailsControl.LabelGroupWhoText = value; }
        public string LabelGroupExecutionSettingsText { set => ReportDetailsControl.LabelGroupExecutionSettingsText = value; }
        public string LabelGroupDataTransferSettingsText { set => ReportDetailsControl.LabelGroupDataTransferSettingsText = value; }

        /// <summary>
        /// These texts are cached rather than applied, because the controls that show them are
        /// created per type. They take effect the next time a matching control becomes current.
        /// </summary>
        public string LabelGroupToWhomText { set => _groupToWhomText = value; }
        /// <summary>
        /// Field labels of the details control also apply at once, unlike the five cached texts
        /// further down.
        /// </summary>
        public string LabelNameText { set => ReportDetailsControl.LabelName = value; }
        public string LabelDescriptionText { set => ReportDetailsControl.LabelDescription = value; }
        public string LabelTypeText { set => ReportDetailsControl.LabelType = value; }
        public string LabelFileFormatText { set => ReportDetailsControl.LabelFileFormatText = value; }
        public string LabelLanguageText { set => ReportDetailsControl.LabelLanguageText = value; }
        public string LabelCommunicationServerText { set => ReportDetailsControl.LabelCommunicationServerText = value; }
        public string LabelExecutionDateTypeText { set => ReportDetailsControl.LabelExecutionDateTypeText = value; }
        public string LabelExecutionTimeText { set => ReportDetailsControl.LabelExecutionTimeText = value; }
        public string LabelTimeRangeTypeText { set => ReportDetailsControl.LabelTimeRangeTypeText = value; }
        public string LabelHoursBackText { set => ReportDetailsControl.LabelHoursBackText = value; }
        public string LabelDataTransferTypeText { set => ReportDetailsControl.LabelDataTransferTypeText = value; }
        /// <summary>
        /// This and the next four setters, like LabelGroupToWhomText, only store the text. It
        /// appears once the matching type or transfer control becomes current.
        /// </summary>
        public string LabelSmtpAccountText { set => _labelSmtpAccountText = value; }
        public string LabelNetworkPathText { set => _labelNetworkPathText = value; }
        public string LabelGroupExportToText { set => _groupExportToText = value; }
        public string LabelTemplateText { set => _labelTemplateText = value; }
        public string LabelFilterText { set => _labelFilterText = value; }
        /// <summary>
        /// Overwrites the button's designer text directly.
        /// </summary>
        public string LabelGenerateNowBtn { set => btnTest.Text = value; }

        #endregion IReportAutomaticEditViewLocalizableElements implementation

        #region Component Designer generated code
        /// <summary>
        /// Designer layout: a 30-pixel error label sits at the top, the details area spans 900 by
        /// 798 from y 30, and the 93-pixel button bar from the base starts at y 828. That adds up
        /// to 30 + 798 + 93 = 921, which is the ParentHeight that Load passes to FitToScreen. The
        /// Generate now button is added to the base button bar next to OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportAutomaticEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.ReportDetailsControl = new ReportDetailsControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 828);
            this.layoutControlBase.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControlBase.Size = new System.Drawing.Size(900, 93);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnTest, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(900, 93);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(630, 93);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(630, 0);
            this.layoutControlItemOk.MaxSize = new System.Drawing.Size(135, 41);
            this.layoutControlItemOk.MinSize = new System.Drawing.Size(135, 41);
            this.layoutControlItemOk.Size = new System.Drawing.Size(135, 93);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(765, 0);
            this.layoutControlItemCancel.MaxSize = new System.Drawing.Size(135, 41);
            this.layoutControlItemCancel.MinSize = new System.Drawing.Size(135, 41);
            this.layoutControlItemCancel.Size = new System.Drawing.Size(135, 93);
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
            this.lblError.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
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
            this.layoutControl2.Size = new System.Drawing.Size(900, 798);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ReportDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.ReportDetailsControl, null);
            this.ReportDetailsControl.Location = new System.Drawing.Point(2, 2);
            this.ReportDetailsControl.Margin = new System.Windows.Forms.Padding(6);
            this.ReportDetailsControl.Name = "ReportDetailsControl";
            this.ReportDetailsControl.Size = new System.Drawing.Size(896, 794);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(900, 798);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ReportDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(900, 798);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnTest
            // 
            this.controlIdExtender.SetControlId(this.btnTest, null);
            this.btnTest.Location = new System.Drawing.Point(2, 2);
            this.btnTest.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(148, 24);
            this.btnTest.StyleController = this.layoutControlBase;
            this.btnTest.TabIndex = 7;
            this.btnTest.Text = "Generate now";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnTest;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(104, 28);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // ReportAutomaticEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "ReportAutomaticEditView";
            this.ParentHeight = 921;
            this.ParentWidth = 900;
            this.Size = new System.Drawing.Size(900, 921);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
