/*
 * Holds the automatic report screen's fixed texts, plus two overloads that write them into the
 * list view's column captions and the details view's group and field labels. Both views draw on
 * the same properties, so a column and its matching details label show the same word, the label
 * with a trailing colon.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the automatic reports screen: the list's columns and the details' labels.
    /// </summary>
    public static class ReportAutomaticLocalization
    {
        /// <summary>
        /// Gives the automatic reports list's columns their captions.
        /// </summary>
        public static void LocalizeFields(IReportAutomaticListView view)
        {
            // Column captions carry the bare text, with no colon.
            view.GridColumnTypeCaption = TypeText;
            view.GridColumnExecutionDateTypeCaption = ExecutionDateTypeText;
            view.GridColumnExecutionTimeCaption = ExecutionTimeText;
            view.GridColumnTimeRangeTypeCaption = TimeRangeTypeText;
            view.GridColumnDataTransferTypeCaption = DataTransferTypeText;
        }

        /// <summary>
        /// Gives the automatic report details' groups and labels their texts.
        /// </summary>
        public static void LocalizeFields(IReportAutomaticDetailsView view)
        {
            // Group headings also carry the bare text.
            view.LabelGroupGeneral = GroupGeneralText;
            view.LabelGroupParameters = GroupParametersText;
            view.LabelGroupExecutionSettingsText = GroupExecutionSettingsText;
            view.LabelGroupExportTo = GroupExportToText;
            // Field labels get a colon appended, so NameText "Nazwa" becomes "Nazwa:".
            view.LabelName = NameText + ":";
            view.LabelDescription = DescriptionText + ":";
            view.LabelType = TypeText + ":";
            view.LabelCommunicationServerText = CommunicationServerText + ":";
            view.LabelExecutionDateTypeText = ExecutionDateTypeText + ":";
            view.LabelExecutionTimeText = ExecutionTimeText + ":";
            view.LabelTimeRangeTypeText = TimeRangeTypeText + ":";
            view.LabelHoursBackText = HoursBackText + ":";
            view.LabelTemplateText = TemplateText + ":";
            view.LabelFilterText = FilterText + ":";
        }

        /// <summary>
        /// Each text is a fixed expression-bodied property that is evaluated on every read.
        /// </summary>
        public static string NameText => "Nazwa";

        public static string DescriptionText => "Opis";

        public static string TypeText => "Rodzaj raportu";

        public static string CommunicationServerText => "Serwer komunikacji";

        public static string ExecutionDateTypeText => "Dni wykonania";

        public static string ExecutionTimeText => "Godzina wykonania";

        public static string TimeRangeTypeText => "Okres raportu";

        public static string HoursBackText => "Godzin wstecz";

        /// <summary>
        /// DataTransferTypeText serves as a list column caption, but the details overload gives it
        /// no label.
        /// </summary>
        public static string DataTransferTypeText => "Sposób przekazania";

        public static string TemplateText => "Układ";

        public static string FilterText => "Filtr";

        public static string GroupGeneralText => "Ogólne";

        public static string GroupParametersText => "Parametry";

        public static string GroupExecutionSettingsText => "Wykonanie";

        public static string GroupExportToText => "Eksport do";

        public static string GenerateNowText => "Generuj teraz";
    }
}
