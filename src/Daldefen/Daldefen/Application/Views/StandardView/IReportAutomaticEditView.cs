using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IReportAutomaticEditView : IEditView, IReportAutomaticEntryView
    {
        new IReportAutomaticEditViewEvents EventsHandler { get; set; }
        short ReportType { get; }
        string LabelGroupGeneralText { set; }
        string LabelGroupParametersText { set; }
        string LabelGroupWhoText { set; }
        string LabelGroupExecutionSettingsText { set; }
        string LabelGroupDataTransferSettingsText { set; }
        string LabelGroupToWhomText { set; }
        string LabelNameText { set; }
        string LabelDescriptionText { set; }
        string LabelTypeText { set; }
        string LabelFileFormatText { set; }
        string LabelLanguageText { set; }
        string LabelCommunicationServerText { set; }
        string LabelExecutionDateTypeText { set; }
        string LabelExecutionTimeText { set; }
        string LabelTimeRangeTypeText { set; }
        string LabelHoursBackText { set; }
        string LabelDataTransferTypeText { set; }
        string LabelSmtpAccountText { set; }
        string LabelNetworkPathText { set; }
        string LabelGroupExportToText { set; }
        string LabelTemplateText { set; }
        string LabelFilterText { set; }
        string LabelGenerateNowBtn { set; }
    }
}
