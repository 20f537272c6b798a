using System.Collections;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IExportEntryFormatDetailsView : IDetailsView
    {
        new IExportEntryFormatDetailsViewEvents EventsHandler { get; set; }
        void FillControls(ExportEntryFormat exportEntryFormat);
        void FillLists(IList dataSourceTypes, IList paddingModes);
        string GroupGeneralText { set; }
        string TabCaptionDateFormat { set; }
        string TabCaptionEventTypeCode { set; }
        string TabCaptionDaldefenNumber { set; }
        string TabCaptionOthers { set; }
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelDataSourceType { set; }
        string LabelDelimiter { set; }
        string LabelDateTimeFormat { set; }
        string LabelEventTypeCodeEntry { set; }
        string LabelEventTypeCodeExit { set; }
        string LabelDaldefenNumberPaddingMode { set; }
        string LabelDaldefenNumberLength { set; }
        string LabelCustomText { set; }
        string LabelTerminalNameLength { set; }
        string LabelRowCounterStart { set; }
    }
}
