/*
 * Holds fixed Polish texts for the export entry format views. A few captions are read directly by
 * the presenters, and Localize writes the field labels onto any view that implements
 * IExportEntryFormatLabels. Everything is internal, so only this assembly can use it.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.ExportEntryFormat
{
    using Dratara.Daldefen.Application.Views.StandardView;

    /// <summary>
    /// Texts of the export format views (Polish).
    /// </summary>
    internal static class ExportEntryFormatLocalization
    {
        /// <summary>
        /// These three captions are set by the add and edit presenters; the details view does not
        /// get them.
        /// </summary>
        internal static string ListParameters => "Dostępne pola:";

        internal static string ListSelectedParameters => "Wybrane pola (w kolejności):";

        internal static string ExampleRow => "Przykładowy wiersz:";

        internal static string Name => "Nazwa";

        internal static string Description => "Opis";

        /// <summary>
        /// The field texts that the details, add and edit views share.
        /// </summary>
        internal static void Localize(IExportEntryFormatLabels view)
        {
            view.GroupGeneralText = "Ogólne";
            view.TabCaptionDateFormat = "Format daty";
            view.TabCaptionEventTypeCode = "Kody zdarzeń";
            view.TabCaptionDaldefenNumber = "Numer ewidencyjny";
            view.TabCaptionOthers = "Inne";
            // These labels reuse Name and Description with a colon added, so changing either
            // property also changes these labels and the list column caption.
            view.LabelName = Name + ":";
            view.LabelDescription = Description + ":";
            view.LabelDataSourceType = "Źródło danych:";
            view.LabelDelimiter = "Separator:";
            view.LabelDateTimeFormat = "Format daty i czasu:";
            view.LabelEventTypeCodeEntry = "Kod wejścia:";
            view.LabelEventTypeCodeExit = "Kod wyjścia:";
            view.LabelDaldefenNumberPaddingMode = "Dopełnianie:";
            view.LabelDaldefenNumberLength = "Długość numeru:";
            view.LabelCustomText = "Własny tekst:";
            view.LabelTerminalNameLength = "Długość nazwy terminala:";
            view.LabelRowCounterStart = "Początek licznika wierszy:";
        }
    }
}
