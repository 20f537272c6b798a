/*
 * Defines the read-only details screen of an automatic report. The presenter fills the lookup
 * lists (servers, time range and execution date types, report types, templates and filters), sets
 * the captions and passes the entity to FillControls. CustomizeToDetailsView and
 * SetTypeEditControl are separate calls, and SetTypeEditControl takes the report type as the same
 * short that the entry view's Type returns.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IReportAutomaticDetailsView : IDetailsView
    {
        new IReportAutomaticDetailsViewEvents EventsHandler { get; set; }
        void FillCommunicationServers(IList<CommunicationServer> communicationServers);
        void FillReportTimeRangeTypes(IList<ListItem> timeRangeTypes);
        void FillReportExecutionDateTypes(IList<ListItem> executionDateTypes);
        void FillControls(ReportAutomatic reportAutomatic);
        void CustomizeToDetailsView();
        void SetTypeEditControl(short reportType);
        /// <summary>
        /// This method takes a concrete List, while the method of the same name in
        /// IReportAutomaticEntryView takes an IList, so callers must pass a List here.
        /// </summary>
        void FillExportFileGeneratorReportTypes(List<TreeNodeData> reportTypes);
        void FillReportGroupTemplates(IList<ReportGroupTemplate> reportGroupTemplates);
        void FillReportIndividualTemplates(IList<ReportIndividualTemplate> reportIndividualTemplates);
        void FillReportGroupFilters(IList<OperatorViewFilter> operatorFilters);
        void FillReportIndividualFilters(IList<OperatorViewFilter> operatorFilters);
        /// <summary>
        /// No getter reads a selection back, because this view only displays data.
        /// </summary>
        void FillReportTypes(IList<ListItem> types);
        /// <summary>
        /// Several caption names here differ from the ones in IReportAutomaticEntryView (some lack
        /// the Text suffix), so one presenter routine cannot set captions on both views.
        /// </summary>
        string LabelGroupGeneral { set; }
        string LabelGroupParameters { set; }
        string LabelGroupGeneralText { set; }
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelType { set; }
        string LabelGroupExecutionSettingsText { set; }
        string LabelCommunicationServerText { set; }
        string LabelExecutionDateTypeText { set; }
        string LabelExecutionTimeText { set; }
        string LabelTimeRangeTypeText { set; }
        string LabelHoursBackText { set; }
        string LabelGroupParametersText { set; }
        string LabelGroupExportTo { set; }
        string LabelTemplateText { set; }
        string LabelFilterText { set; }
    }
}
