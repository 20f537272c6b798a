/*
 * Edits one automatic report definition in a scrolling panel of layout groups: general fields,
 * execution settings, a group-and-person selector, and two host panels. Each panel shows one of
 * several prebuilt parameter editors, chosen by report type or data-transfer type. A caller loads
 * list sources through the Fill methods, picks the editors with SetTypeEditControl and
 * SetDataTransferTypeEditControl, and then calls FillControls to load an entity. It reads the
 * results back through the getter properties and GetParameters. The list for
 * FillReportTimeRangeTypes must be supplied before HideExtendedTimeRangeType or
 * ShowExtendedTimeRangeType, because both filter that stored list.
 */
namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Linq;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout.Utils;
    using Dratara.Application.Presenters.Core;
    using Dratara.Domain.Core.Entities;
    using Dratara.Domain.Communication.Entities;
    using Dratara.Infrastructure.Utils.Helpers;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Daldefen.Domain.Enumerations;
    using Dratara.Daldefen.Domain.Entities;
    using Standard.Common;

    /// <summary>Reports details control.</summary>
    public partial class ReportDetailsControl : XtraUserControl
    {
        /// <summary>
        /// Set only by FillControls. CustomizeToDetailsView reads its
        /// ExportFileGeneratorReportTypes, so FillControls must run before it.
        /// </summary>
        private ReportAutomatic _reportAutomatic;
        /// <summary>
        /// Backing field for CurrentParametersEditControl. It holds whichever report-type editor is
        /// now hosted in panelControl1.
        /// </summary>
        private BaseReportAutomaticParametersEditControl _currentParametersEditControl;

        #region Report Automatic Parameters Edit Controls

        /// <summary>
        /// One editor per report type, all created once in the constructor and kept for the
        /// control's lifetime. Switching types only changes which instance is hosted, so each
        /// instance keeps its own state between switches.
        /// </summary>
        private ExportFileGeneratorReportAutomaticParametersEditControl _exportFileGeneratorReportAutomaticParametersEditControl;
        private IndividualReportAutomaticParametersEditControl _individualReportAutomaticParametersEditControl;
        private GroupReportAutomaticParametersEditControl _groupReportAutomaticParametersEditControl;
        private AttendanceMonitorReportAutomaticParametersEditControl _attendanceMonitorReportAutomaticParametersEditControl;
        private CompleteCheckerOfEventLogParametersEditControl _completeCheckerOfEventLogParametersEditControl;

        #endregion

        #region Report Automatic Data Transfer Type Parameters Edit Controls

        /// <summary>
        /// Backing field for CurrentDataTransferTypeEditControl. The two fields below are the only
        /// candidates it can hold.
        /// </summary>
        private BaseReportAutomaticDataTransferParametersEditControl _currentDataTransferTypeEditControl;
        private WriteToDiskReportAutomaticDataTransferParametersEditControl _writeToDiskReportAutomaticDataTransferParametersEditControl;
        private SendByEmailReportAutomaticDataTransferParametersEditControl _sendByEmailReportAutomaticDataTransferParametersEditControl;

        #endregion

        /// <summary>
        /// The complete time range list from FillReportTimeRangeTypes, kept so the Hide and Show
        /// methods can rebuild filtered subsets from it. It is null until that method runs.
        /// </summary>
        private IList<ListItem> _allTimeRangeTypes;

        #region Properties

        public BaseReportAutomaticParametersEditControl CurrentParametersEditControl
        {
            get { return _currentParametersEditControl; }
            set
            {
                // Clearing first keeps at most one editor in the panel. Each editor was built with
                // Dock Fill, so the added one fills the panel.
                panelControl1.Controls.Clear();
                panelControl1.Controls.Add(value);
                _currentParametersEditControl = value;
            }
        }

        public BaseReportAutomaticDataTransferParametersEditControl CurrentDataTransferTypeEditControl
        {
            get { return _currentDataTransferTypeEditControl; }
            set
            {
                // Same swap as the parameters panel, applied to the data-transfer panel.
                pcDataTransferParameters.Controls.Clear();
                pcDataTransferParameters.Controls.Add(value);
                _currentDataTransferTypeEditControl = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="ReportDetailsControl" /> class.</summary>
        public ReportDetailsControl()
        {
            InitializeComponent();
            // The groups are taller than a dialog on a 900-pixel screen: they scroll in it.
            layoutControl1.Dock = DockStyle.Top;
            AutoScroll = true;
            // Both Build methods must run before the two assignments below, otherwise the setters
            // would host null fields.
            BuildReportParametersEditControls();
            BuildReportDataTransferTypeParametersEditControls();
            // Wired before any values are loaded, so FillControls and the Hide and Show methods
            // for time ranges update the visibility of hours back. Until the value first changes,
            // the hours-back item keeps its designer visibility.
            InitializeEventHandlers();
            // Default editors until the caller chooses others: export file generator and send by
            // e-mail.
            CurrentParametersEditControl = _exportFileGeneratorReportAutomaticParametersEditControl;
            CurrentDataTransferTypeEditControl = _sendByEmailReportAutomaticDataTransferParametersEditControl;
            AdjustNullTextItems();
        }

        #endregion

        #region Methods

        private void BuildReportParametersEditControls()
        {
            _exportFileGeneratorReportAutomaticParametersEditControl = new ExportFileGeneratorReportAutomaticParametersEditControl() { Dock = DockStyle.Fill };
            _individualReportAutomaticParametersEditControl = new IndividualReportAutomaticParametersEditControl() { Dock = DockStyle.Fill };
            _groupReportAutomaticParametersEditControl = new GroupReportAutomaticParametersEditControl() { Dock = DockStyle.Fill };
            _attendanceMonitorReportAutomaticParametersEditControl = new AttendanceMonitorReportAutomaticParametersEditControl() { Dock = DockStyle.Fill };
            _completeCheckerOfEventLogParametersEditControl = new CompleteCheckerOfEventLogParametersEditControl() { Dock = DockStyle.Fill };
        }

        private void BuildReportDataTransferTypeParametersEditControls()
        {
            _writeToDiskReportAutomaticDataTransferParametersEditControl = new WriteToDiskReportAutomaticDataTransferParametersEditControl() { Dock = DockStyle.Fill };
            _sendByEmailReportAutomaticDataTransferParametersEditControl = new SendByEmailReportAutomaticDataTransferParametersEditControl() { Dock = DockStyle.Fill };
        }

        private void InitializeEventHandlers()
        {
            cmbTimeRangeType.EditValueChanged += CmbTimeRangeTypeEditValueChanged;
        }

        private void CmbTimeRangeTypeEditValueChanged(object sender, EventArgs e)
        {
            AdjustHoursBack();
        }

        /// <summary>
        /// Only the Fixed time range shows the hours-back spin. Any other value, including no
        /// selection, hides it.
        /// </summary>
        private void AdjustHoursBack()
        {
            if (TimeRangeType == (byte)ReportAutomaticTimeRangeTypes.Fixed)
                itemHoursBack.Visibility = LayoutVisibility.Always;
            else
                itemHoursBack.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Combos with no selection display the localized none text. cmbLanguages is not set here
        /// and keeps its designer null text.
        /// </summary>
        private void AdjustNullTextItems()
        {
            cmbCommunicationServer.Properties.NullText = CommonTextLocalization.NoneText;
            cmbTimeRangeType.Properties.NullText = CommonTextLocalization.NoneText;
            cmbExecutionDateType.Properties.NullText = CommonTextLocalization.NoneText;
            cmbDataTransferType.Properties.NullText = CommonTextLocalization.NoneText;
            cmbReportFormat.Properties.NullText = CommonTextLocalization.NoneText;
        }

        /// <summary>
        /// Maps a report type to its prebuilt editor. An unknown value throws
        /// ArgumentOutOfRangeException before the setter runs, so the hosted editor stays as it
        /// was. Call this before FillControls and GetParameters so they act on the matching editor.
        /// </summary>
        public void SetTypeEditControl(short reportType)
        {
            switch (reportType)
            {
                case (short)ReportAutomaticTypes.Individual:
                    CurrentParametersEditControl = _individualReportAutomaticParametersEditControl;
                    break;
                case (short)ReportAutomaticTypes.Group:
                    CurrentParametersEditControl = _groupReportAutomaticParametersEditControl;
                    break;
                case (short)ReportAutomaticTypes.ExportFileGenerator:
                    CurrentParametersEditControl = _exportFileGeneratorReportAutomaticParametersEditControl;
                    break;
                case (short)ReportAutomaticTypes.AttendanceMonitor:
                    CurrentParametersEditControl = _attendanceMonitorReportAutomaticParametersEditControl;
                    break;
                case (short)ReportAutomaticTypes.CompleteCheckerOfEventLog:
                    CurrentParametersEditControl = _completeCheckerOfEventLogParametersEditControl;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("reportType");
            }
        }

        /// <summary>
        /// Same mapping for data transfer, which has two types; any other value throws and leaves
        /// the panel unchanged.
        /// </summary>
        public void SetDataTransferTypeEditControl(short dataTransferType)
        {
            switch (dataTransferType)
            {
                case (short)ReportAutomaticDataTransferTypes.WriteToDisk:
                    CurrentDataTransferTypeEditControl = _writeToDiskReportAutomaticDataTransferParametersEditControl;
                    break;
                case (short)ReportAutomaticDataTransferTypes.SendByEMail:
                    CurrentDataTransferTypeEditControl = _sendByEmailReportAutomaticDataTransferParametersEditControl;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("dataTransferType");
            }
        }

        #endregion

        #region Public Properties

        public string ObjectName
        {
            get { return txtName.Text; }
        }

        public short Type
        {
            // Read through AsByteValue even though the property is short, like ReportType at the
            // end of the class.
            get { return cmbReportType.EditValue.AsByteValue(); }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public int CommunicationServerId
        {
            get { return cmbCommunicationServer.EditValue.AsIntValue(); }
        }

        public byte ExecutionDateType
        {
            get { return cmbExecutionDateType.EditValue.AsByteValue(); }
        }

        public TimeValue ExecutionTime
        {
            // Takes only the time of day from the editor's DateTime, so the date part, such as the
            // designer's default date, is dropped. For example, 14:30 on any date gives 14:30.
            get { return TimeValue.FromTimeSpan(timeEditExecutionTime.Time.TimeOfDay); }
        }

        public byte TimeRangeType
        {
            get { return cmbTimeRangeType.EditValue.AsByteValue(); }
        }

        /// <summary>
        /// The designer limits the spin to whole numbers from 1 to 24, so the value fits a byte.
        /// </summary>
        public byte HoursBack
        {
            get { return seHoursBack.EditValue.AsByteValue(); }
        }

        public byte DataTransferType
        {
            get { return cmbDataTransferType.EditValue.AsByteValue(); }
        }

        public byte FileFormat
        {
            get { return cmbReportFormat.EditValue.AsByteValue(); }
        }

        public string CultureName
        {
            // No selection yields an empty string rather than null.
            get { return cmbLanguages.EditValue?.ToString() ?? string.Empty; }
        }

        /// <summary>
        /// Who and WhoIds read live from the selector each time; only GetParametersWhoAndIds uses
        /// them.
        /// </summary>
        private int Who
        {
            get { return groupAndPersonSelectorControl.RadioGroupWho; }
        }

        private int[] WhoIds
        {
            get { return groupAndPersonSelectorControl.SelectedObjectsId; }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Hides the selector and data-transfer groups, then moves execution settings to the right
        /// of General and Parameters to the right of that, giving one row of three 300-pixel-wide
        /// groups. The hidden groups still hold their controls, so GetParameters still reads them.
        /// </summary>
        public void MakeHorizontal()
        {
            groupPersonSelector.Visibility = LayoutVisibility.Never;
            groupDataTransferSettings.Visibility = LayoutVisibility.Never;

            groupExecutionSettings.Move(groupGeneral, InsertType.Right);
            groupParameters.Move(groupExecutionSettings, InsertType.Right);

            groupGeneral.Width = 300;
            groupExecutionSettings.Width = 300;
            groupParameters.Width = 300;
        }

        /// <summary>The dialog height, at most the height of the screen the control is on.</summary>
        public int FitToScreen(int height)
        {
            // Caps the requested height at the working area of the screen showing this control.
            // For example, a request of 1100 on an 860-pixel working area returns 860, and a
            // request of 700 returns 700.
            return Math.Min(height, Screen.FromControl(this).WorkingArea.Height);
        }

        /// <summary>Clears the controls.</summary>
        public void ClearControls()
        {
            // Resets only the ID, name, description, report type and the hosted parameters editor.
            // Execution settings, data transfer, format, language and the selector keep their
            // values.
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            cmbReportType.EditValue = null;
            CurrentParametersEditControl?.ClearControls();
        }

        /// <summary>Fills the controls.</summary>
        /// <param name="reportAutomatic">The report automatic.</param>
        public void FillControls(ReportAutomatic reportAutomatic)
        {
            // Stored for CustomizeToDetailsView. Setting cmbTimeRangeType below raises
            // EditValueChanged, so the visibility of hours back follows the loaded range.
            _reportAutomatic = reportAutomatic;
            txtID.Text = reportAutomatic.ID.ToString();
            txtName.Text = reportAutomatic.Name;
            txtDescription.Text = reportAutomatic.Description;
            cmbReportType.EditValue = reportAutomatic.Type;
            cmbCommunicationServer.EditValue = reportAutomatic.CommunicationServerID;
            cmbExecutionDateType.EditValue = reportAutomatic.ExecutionDateType;
            cmbTimeRangeType.EditValue = reportAutomatic.TimeRangeType;
            seHoursBack.EditValue = reportAutomatic.HoursBack;
            timeEditExecutionTime.EditValue = reportAutomatic.ExecutionTime;
            cmbReportFormat.EditValue = reportAutomatic.FileFormat;
            cmbLanguages.EditValue = reportAutomatic.CultureName;
            cmbDataTransferType.EditValue = reportAutomatic.DataTransferType;
            groupAndPersonSelectorControl.SetDefaultValues(reportAutomatic.Who, reportAutomatic.WhoIds);

            // Fills whichever editor is hosted now; this method does not switch editors by
            // reportAutomatic.Type.
            FillControlsParameters(reportAutomatic);
        }

        public void HideFieldId()
        {
            itemID.Visibility = LayoutVisibility.Never;
        }

        public void ShowFileFormat()
        {
            itemReportFormat.Visibility = LayoutVisibility.Always;
        }

        public void HideFileFormat()
        {
            itemReportFormat.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Removing the editor buttons takes away the drop-down and spin buttons of these fields.
        /// Requires FillControls first, because _reportAutomatic is dereferenced below. Only the
        /// individual and group editors get their own details customization.
        /// </summary>
        public void CustomizeToDetailsView()
        {
            cmbReportType.Properties.Buttons.Clear();
            cmbCommunicationServer.Properties.Buttons.Clear();
            cmbExecutionDateType.Properties.Buttons.Clear();
            cmbTimeRangeType.Properties.Buttons.Clear();
            timeEditExecutionTime.Properties.Buttons.Clear();
            seHoursBack.Properties.Buttons.Clear();

            _exportFileGeneratorReportAutomaticParametersEditControl?.ShowOnlyReportTypes(_reportAutomatic.ExportFileGeneratorReportTypes);


            _individualReportAutomaticParametersEditControl.CustomizeToDetailsView();
            _groupReportAutomaticParametersEditControl.CustomizeToDetailsView();
        }

        /// <summary>
        /// Only the report type loses its drop-down button, so the type cannot be picked from the
        /// list while the other fields stay editable.
        /// </summary>
        public void CustomizeToEditView()
        {
            cmbReportType.Properties.Buttons.Clear();
        }

        public void FillControlsParameters(ReportAutomatic reportAutomatic)
        {
            CurrentParametersEditControl.FillControls(reportAutomatic);
        }

        /// <summary>
        /// Result order: report-type parameters, then data-transfer parameters, then selector
        /// parameters. Both hosted editors must be set, which the constructor ensures.
        /// </summary>
        public IList<ReportAutomaticParameter> GetParameters()
        {
            IList<ReportAutomaticParameter> parametersFromCurrentParametersEditControl
                = CurrentParametersEditControl.GetParameters();

            IList<ReportAutomaticParameter> parametersFromCurrentDataTransferTypeEditControl
                = CurrentDataTransferTypeEditControl.GetParameters();

            IList<ReportAutomaticParameter> parametersWhoAndIds = GetParametersWhoAndIds();

            return parametersFromCurrentParametersEditControl.Concat(parametersFromCurrentDataTransferTypeEditControl)
                                                             .Concat(parametersWhoAndIds)
                                                             .ToList();
        }

        /// <summary>
        /// Always emits one Who entry, then one entry per selected ID. For example, Who 2 with IDs
        /// [5, 9] gives three parameters: Who "2", WhoIds "5", WhoIds "9". No IDs gives only the
        /// Who entry.
        /// </summary>
        private IList<ReportAutomaticParameter> GetParametersWhoAndIds()
        {
            var listWho = new List<ReportAutomaticParameter>
            {
                ReportAutomaticParameter.CreateNew("GroupAndPersonSelectorWho", Who.ToString())
            };

            if(WhoIds.Empty())
                return listWho;

            var listWhoIds = WhoIds.Select(whoId => ReportAutomaticParameter.CreateNew("GroupAndPersonSelectorWhoIds", whoId.ToString()))
                                   .ToList();

            return listWho.Concat(listWhoIds)
                          .ToList();
        }
        
        
        /// <summary>
        /// Converts each server to a list item of its ID and name, with values typed as int to
        /// match CommunicationServerId.
        /// </summary>
        public void FillCommunicationServers(IList<CommunicationServer> communicationServers)
        {
            var listItems = communicationServers
                .Select(communicationServer => (ListItem)SimpleListItem.CreateNew(communicationServer.ID, communicationServer.Name))
                .ToList();

            cmbCommunicationServer.AddItemsFromListItems(listItems, typeof(int)); //Default null = False
        }

        public void FillReportTypes(IList<ListItem> types)
        {
            cmbReportType.AddItemsFromListItems(types, typeof(short)); //Default null = False
        }

        public void FillReportFormats(IList<ListItem> types)
        {
            cmbReportFormat.AddItemsFromListItems(types, typeof(byte)); //Default null = False
        }

        public void FillLanguages(IList<ListItem> types)
        {
            cmbLanguages.AddItemsFromListItems(types, typeof(string)); //Default null = False
        }

        public void FillReportExecutionDateTypes(IList<ListItem> executionDateTypes)
        {
            cmbExecutionDateType.AddItemsFromListItems(executionDateTypes, typeof(byte)); //Default null = False
        }


        public void FillReportTimeRangeTypes(IList<ListItem> timeRangeTypes)
        {
            // Kept so HideExtendedTimeRangeType and ShowExtendedTimeRangeType can filter it later.
            _allTimeRangeTypes = timeRangeTypes;

            cmbTimeRangeType.AddItemsFromListItems(timeRangeTypes, typeof(byte)); //Default null = False
        }

        public void FillReportDataTransferTypes(IList<ListItem> dataTransferTypes)
        {
            cmbDataTransferType.AddItemsFromListItems(dataTransferTypes, typeof(byte)); //Default null = False
        }

        public void FillGroupAndEmployeeSelector(IList<Employee> employees, IList<Group> groups)
        {
            groupAndPersonSelectorControl.SetData(employees, groups);
        }

        /// <summary>
        /// Leaves only the Fixed item by comparing each item's string Value with the enum's numeric
        /// text. It then selects Fixed, which raises the handler and shows hours back, and sets
        /// hours back to Eight. Requires FillReportTimeRangeTypes first.
        /// </summary>
        public void HideExtendedTimeRangeType()
        {
            var timeRangeTypes = _allTimeRangeTypes
                .Where(t => t.Value == ((byte)ReportAutomaticTimeRangeTypes.Fixed).ToString()).ToList();

            cmbTimeRangeType.Properties.Items.Clear();
            cmbTimeRangeType.AddItemsFromListItems(timeRangeTypes, typeof(byte)); //Default null = False

            cmbTimeRangeType.EditValue = (byte)ReportAutomaticTimeRangeTypes.Fixed;
            seHoursBack.EditValue = (byte)ReportAutomaticHoursBack.Eight;
        }

        /// <summary>
        /// The reverse filter: every item except Fixed. A current Fixed selection no longer has a
        /// matching item, so it is cleared, which hides hours back through the handler.
        /// </summary>
        public void ShowExtendedTimeRangeType()
        {
            var timeRangeTypes = _allTimeRangeTypes
                .Where(t => t.Value != ((byte)ReportAutomaticTimeRangeTypes.Fixed).ToString()).ToList();

            cmbTimeRangeType.Properties.Items.Clear();
            cmbTimeRangeType.AddItemsFromListItems(timeRangeTypes, typeof(byte)); //Default null = False

            if (TimeRangeType == (byte)ReportAutomaticTimeRangeTypes.Fixed)
                cmbTimeRangeType.EditValue = null;
        }

        #endregion

        #region Public Setter Properties

        /// <summary>
        /// These setters change only captions on the layout groups and items. They have no getters
        /// and do not affect values.
        /// </summary>
        public string LabelGroupGeneral
        {
            set
            {
                groupGeneral.Text = value;
            }
        }

        public string LabelGroupParameters
        {
            set
            {
                groupParameters.Text = value;
            }
        }

        public string LabelGroupWhoText
        {
            set
            {
                groupPersonSelector.Text = value;
            }
        }


        public string LabelGroupExecutionSettingsText
        {
            set
            {
                groupExecutionSettings.Text = value;
            }
        }

        public string LabelGroupDataTransferSettingsText
        {
            set
            {
                groupDataTransferSettings.Text = value;
            }
        }

        public string LabelName
        {
            set
            {
                itemName.Text = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                itemDescription.Text = value;
            }
        }

        public string LabelType
        {
            set
            {
                itemReportType.Text = value;
            }
        }

        public string LabelFileFormatText
        {
            set
            {
                itemReportFormat.Text = value;
            }
        }

        public string LabelLanguageText
        {
            set
            {
                itemLanguage.Text = value;
            }
        }
        public string LabelCommunicationServerText
        {
            set
            {
                itemCommunicationServer.Text = value;
            }
        }
        public string LabelExecutionDateTypeText
        {
            set
            {
                itemExecutionDateType.Text = value;
            }
        }
        public string LabelExecutionTimeText
        {
            set
            {
                itemExecutionTime.Text = value;
            }
        }
        public string LabelTimeRangeTypeText
        {
            set
            {
                itemTimeRangeType.Text = value;
            }
        }
        public string LabelHoursBackText
        {
            set
            {
                itemHoursBack.Text = value;
            }
        }
        public string LabelDataTransferTypeText
        {
            set
            {
                itemDataTransferType.Text = value;
            }
        }
        #endregion

        /// <summary>
        /// Same reading as Type, but cast to the enum used by SetTypeEditControl's cases.
        /// </summary>
        public ReportAutomaticTypes ReportType
        {
            get { return (ReportAutomaticTypes)cmbReportType.EditValue.AsByteValue(); }
            
        }
    }
}
