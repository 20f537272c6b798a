/*
 * Shows an automatic report in a details view and hands nearly all display work to the embedded
 * ReportDetailsControl. Report types, communication servers, time-range and execution-date lists,
 * the report itself and most label texts go to that control as soon as they arrive. Export report
 * types, templates, filters and three label texts are only cached in fields, and reach a
 * parameters editor when SetTypeEditControl picks the editor for a report type. FillControls and
 * the cached Fill and Label setters therefore need to run before SetTypeEditControl, because the
 * group and individual branches read _reportAutomatic and the cached lists at that moment.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Dratara.Application;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class ReportAutomaticDetailsView : DetailsView, IReportAutomaticDetailsView
    {
        #region Private Declarations

        /// <summary>
        /// Cached text for the export-file-generator editor's GroupExportToText; it is applied only
        /// when that editor becomes current.
        /// </summary>
        private string _groupExportToText;
        /// <summary>
        /// Template and filter label texts are shared by the group and individual editors alike.
        /// </summary>
        private string _labelTemplateText;
        private string _labelFilterText;
        /// <summary>
        /// Held until SetTypeEditControl selects the export-file-generator editor; it is never
        /// pushed to the control directly.
        /// </summary>
        private List<TreeNodeData> _exportFileGeneratorReportTypes;
        /// <summary>
        /// Kept so the group or individual editor can preselect the template and filter IDs stored
        /// on this report.
        /// </summary>
        private ReportAutomatic _reportAutomatic;
        /// <summary>
        /// These four lists are passed to whichever of the group or individual editors becomes
        /// current, each with the matching ID from _reportAutomatic.
        /// </summary>
        private IList<ReportGroupTemplate> _reportGroupTemplates;
        private IList<ReportIndividualTemplate> _reportIndividualTemplates;
        private IList<OperatorViewFilter> _reportGroupFilters;
        private IList<OperatorViewFilter> _reportIndividualFilters;

        #endregion

        #region Construction

        public ReportAutomaticDetailsView()
        {
            // Must run first, because the lines below use ReportDetailsControl and components,
            // which it creates.
            InitializeComponent();
            var _contextMenu = new ContextMenu();
            // Registering the menu in components means the Dispose override in the designer part
            // disposes it along with the view.
            components.Add(_contextMenu);

            // The view starts with every child control read-only; CustomizeToDetailsView applies
            // the same rule again later.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
            ReportDetailsControl.MakeHorizontal();
        }

        #endregion

        #region IView Members

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // AddStandardView is ignored without calling the base, so its state stays as it was;
            // Print hides the print button whatever commandState says.
            switch (command.CommandCode)
            {
                case CommandCodes.AddStandardView:
                    break;
                case CommandCodes.EditStandardView:
                    base.SetCommandState(command, commandState);
                    // Set after the base call so it overrides whatever the base chose: the ID
                    // stays enabled but read-only, so it can be seen yet not changed while
                    // editing.
                    ReportDetailsControl.txtID.Enabled = true;
                    ReportDetailsControl.txtID.Properties.ReadOnly = true;
                    break;
                case CommandCodes.Print:
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clears only the embedded control; the cached lists, label texts and _reportAutomatic
        /// stay as they were.
        /// </summary>
        public override void ClearControls()
        {
            ReportDetailsControl.ClearControls();
        }

        public IReportAutomaticDetailsViewEvents EventsHandler
        {
            // Explicit cast: a null handler passes through as null, but a handler of another type
            // throws InvalidCastException.
            get => (IReportAutomaticDetailsViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        #region List Filling

        public void FillCommunicationServers(IList<CommunicationServer> communicationServers)
        {
            ReportDetailsControl.FillCommunicationServers(communicationServers);
        }

        public void FillReportTimeRangeTypes(IList<ListItem> timeRangeTypes)
        {
            ReportDetailsControl.FillReportTimeRangeTypes(timeRangeTypes);
        }

        public void FillReportExecutionDateTypes(IList<ListItem> executionDateTypes)
        {
            ReportDetailsControl.FillReportExecutionDateTypes(executionDateTypes);
        }

        #endregion

        #region Fill Controls

        public void FillControls(ReportAutomatic reportAutomatic)
        {
            // Stored for the later SetTypeEditControl call, which reads its template and filter
            // IDs.
            _reportAutomatic = reportAutomatic;
            ReportDetailsControl.FillControls(reportAutomatic);
        }

        #endregion

        #region Customize Controls

        public void CustomizeToDetailsView()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
            ReportDetailsControl.CustomizeToDetailsView();
        }

        public void SetTypeEditControl(short reportType)
        {
            // The type switch must happen first so that CurrentParametersEditControl already
            // refers to the editor for reportType.
            ReportDetailsControl.SetTypeEditControl(reportType);
            MatchDialogSizeToCurrentReportParametersEdit();
        }

        private void MatchDialogSizeToCurrentReportParametersEdit()
        {
            // Pattern-matches the current editor and fills it from the cached fields; a null or
            // unmatched editor hits no case and nothing changes. Example: when a group editor is
            // current, it gets _reportGroupTemplates with _reportAutomatic.ReportGroupTemplateID
            // preselected.
            var currentReportParametersEditControl = ReportDetailsControl.CurrentParametersEditControl;
            switch (currentReportParametersEditControl)
            {
                case ExportFileGeneratorReportAutomaticParametersEditControl exportFileGeneratorReportAutomaticParametersEditControl:
                    {
                        exportFileGeneratorReportAutomaticParametersEditControl.FillExportFileGeneratorReportTypes(
                            _exportFileGeneratorReportTypes);
                        exportFileGeneratorReportAutomaticParametersEditControl.GroupExportToText =
                            _groupExportToText;
                        break;
                    }
                // The group and individual branches differ only in which lists and IDs they pass;
                // both receive the same two label texts.
                case GroupReportAutomaticParametersEditControl groupReportAutomaticParametersEditControl:
                    {
                        groupReportAutomaticParametersEditControl.FillTemplates(_reportGroupTemplates,
                            _reportAutomatic.ReportGroupTemplateID);
                        groupReportAutomaticParametersEditControl.FillFiltersAndSelect(_reportGroupFilters,
                            _reportAutomatic.ReportGroupFilterID);
                        groupReportAutomaticParametersEditControl.LabelTemplateText = _labelTemplateText;
                        groupReportAutomaticParametersEditControl.LabelFilterText = _labelFilterText;
                        break;
                    }
                case IndividualReportAutomaticParametersEditControl individualReportAutomaticParametersEditControl:
                    {
                        individualReportAutomaticParametersEditControl.FillTemplates(_reportIndividualTemplates,
                            _reportAutomatic.ReportIndividualTemplateID);
                        individualReportAutomaticParametersEditControl.FillFiltersAndSelect(_reportIndividualFilters,
                            _reportAutomatic.ReportIndividualFilterID);
                        individualReportAutomaticParametersEditControl.LabelTemplateText = _labelTemplateText;
                        individualReportAutomaticParametersEditControl.LabelFilterText = _labelFilterText;
                        break;
                    }
            }
        }

        public void FillExportFileGeneratorReportTypes(List<TreeNodeData> reportTypes)
        {
            // Only caches the list, so an editor that is already current does not see it until
            // SetTypeEditControl runs again.
            _exportFileGeneratorReportTypes = reportTypes;
        }

        public void FillReportGroupTemplates(IList<ReportGroupTemplate> reportGroupTemplates)
        {
            _reportGroupTemplates = reportGroupTemplates;
        }

        public void FillReportIndividualTemplates(IList<ReportIndividualTemplate> reportIndividualTemplates)
        {
            _reportIndividualTemplates = reportIndividualTemplates;
        }

        public void FillReportGroupFilters(IList<OperatorViewFilter> operatorFilters)
        {
            _reportGroupFilters = operatorFilters;
        }

        public void FillReportIndividualFilters(IList<OperatorViewFilter> operatorFilters)
        {
            _reportIndividualFilters = operatorFilters;
        }

        #endregion

        #region List Filling

        public void FillReportTypes(IList<ListItem> types)
        {
            ReportDetailsControl.FillReportTypes(types);
        }

        #endregion

        public void OnTestCommand()
        {
            // With no handler attached, the test command does nothing.
            EventsHandler?.OnTestCommand();
        }

        #region Localizable Properties
        
        /// <summary>
        /// LabelGroupGeneral and LabelGroupGeneralText set the same control property, so whichever
        /// is assigned last wins.
        /// </summary>
        public string LabelGroupGeneral
        {
            set => ReportDetailsControl.LabelGroupGeneral = value;
        }


        /// <summary>
        /// LabelGroupParameters and LabelGroupParametersText also share one target property.
        /// </summary>
        public string LabelGroupParameters
        {
            set => ReportDetailsControl.LabelGroupParameters = value;
        }
        
        public string LabelGroupGeneralText
        {
            set => ReportDetailsControl.LabelGroupGeneral = value;
        }

        public string LabelName
        {
            set => ReportDetailsControl.LabelName = value;
        }

        public string LabelDescription
        {
            set => ReportDetailsControl.LabelDescription = value;
        }

        public string LabelType
        {
            set => ReportDetailsControl.LabelType = value;
        }

        public string LabelGroupExecutionSettingsText
        {
            set => ReportDetailsControl.LabelGroupExecutionSettingsText = value;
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
        public string LabelGroupParametersText
        {
            set => ReportDetailsControl.LabelGroupParameters = value;
        }

        /// <summary>
        /// Cached rather than forwarded; like the two setters below, it takes effect on the next
        /// SetTypeEditControl call.
        /// </summary>
        public string LabelGroupExportTo {
            set => _groupExportToText = value;
        }


        /// <summary>
        /// Used by both the group and individual editors when one of them becomes current.
        /// </summary>
        public string LabelTemplateText {
            set => _labelTemplateText = value;
        }
    

        public string LabelFilterText {
            set => _labelFilterText = value;
        }
        #endregion

    }
}
