/*
 * The setters are write-only, so a presenter can assign every caption but never read one back. One
 * routine typed to this interface can serve the add, details and edit screens alike.
 */
namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The texts of an export format's fields, which its details, add and edit views share.
    /// </summary>
    public interface IExportEntryFormatLabels
    {
        /// <summary>
        /// Group and tab captions come first, then one label per field that the add and edit views
        /// read back.
        /// </summary>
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
