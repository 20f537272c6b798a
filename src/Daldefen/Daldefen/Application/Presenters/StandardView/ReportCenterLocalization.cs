/*
 * Supplies the fixed Polish texts shared by the report center's views and writes them onto a view
 * in one call. Every text is a read-only property that returns a literal, so each read gives the
 * same string. LocalizeLayoutTexts copies the texts into the label and caption setters of
 * IReportCenterLayoutTexts. The annual work card presenter calls it from LocalizeView and then
 * sets its one extra label.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using Dratara.Daldefen.Application.Views.StandardView;

    /// <summary>
    /// Texts of the report center's group report and annual work card: their layout, filter and
    /// column bars and panels.
    /// </summary>
    public static class ReportCenterLocalization
    {
        /// <summary>
        /// Texts that end in a colon label a bar item placed before a chooser (layout, filter,
        /// header); the others name commands or panels.
        /// </summary>
        public static string TemplateText => "Układ:";

        public static string SelectTemplateText => "Wybierz układ";

        public static string NewTemplateText => "Nowy układ";

        public static string SaveTemplateText => "Zapisz układ";

        public static string EditTemplateNameText => "Zmień nazwę układu";

        public static string RemoveTemplateText => "Usuń układ";

        public static string FilterText => "Filtr:";

        public static string NoFilterText => "Brak filtra";

        public static string AddFilterText => "Dodaj filtr";

        public static string SaveFilterText => "Zapisz filtr";

        public static string EditFilterText => "Zmień nazwę filtra";

        public static string RemoveFilterText => "Usuń filtr";

        public static string GenerateText => "Generuj";

        public static string HeaderText => "Nagłówek:";

        public static string EditHeaderText => "Edytuj nagłówek";

        public static string PrintText => "Drukuj";

        /// <summary>
        /// LocalizeLayoutTexts does not set this text; a view that offers printing for chosen
        /// employees sets it itself.
        /// </summary>
        public static string PrintForSelectedEmployeesText => "Drukuj dla zaznaczonych pracowników";

        public static string EmployeesText => "Pracownicy";

        public static string SettingsText => "Ustawienia";

        public static string AvailableColumnsText => "Dostępne kolumny";

        /// <summary>
        /// Short captions of the two buttons that show or hide every column in the
        /// available-columns panel.
        /// </summary>
        public static string ShowAllColumnsText => "Wszystkie";

        public static string HideAllColumnsText => "Żadna";

        public static string FullExpandText => "Rozwiń wszystko";

        public static string FullCollapseText => "Zwiń wszystko";

        public static string EditColumnNameText => "Zmień nazwę kolumny";

        public static string TextToCenterText => "Wyśrodkuj";

        public static string TextToLeftText => "Do lewej";

        public static string TextToRightText => "Do prawej";

        public static string HideColumnText => "Ukryj kolumnę";

        public static string CanColumnMoveText => "Przesuwanie kolumny";

        public static string AddSummaryText => "Dodaj podsumowanie";

        public static string RemoveSummaryText => "Usuń podsumowanie";

        public static string InputNewValueText => "Podaj nową wartość";

        /// <summary>
        /// Assigns every layout, filter, print, panel and column-menu text of the view. It reads
        /// nothing from the view, so running it again leaves the same texts.
        /// </summary>
        public static void LocalizeLayoutTexts(IReportCenterLayoutTexts view)
        {
            view.LabelBarBtnItemTemplate = TemplateText;
            view.LabelBarSubItemTemplatesList = SelectTemplateText;
            // The chained assignments give a bar item and its matching button the same text, so
            // the two places that save, add, rename or remove a layout never differ.
            view.LabelSaveLayoutBarButtonItem = view.ButtonSaveTemplateCaption = SaveTemplateText;
            view.LabelSaveAsNewLayoutBarButtonItem = view.ButtonAddTemplateCaption = NewTemplateText;
            view.LabelEditLayoutBarButtonItem = view.ButtonEditTemplateCaption = EditTemplateNameText;
            view.LabelRemoveLayoutBarButtonItem = view.ButtonDeleteTemplateCaption = RemoveTemplateText;
            view.LabelBarBtnItemFilter = FilterText;
            view.LabelNoFilter = NoFilterText;
            view.LabelAddFilterBarButtonItem = AddFilterText;
            view.LabelSaveFilterBarButtonItem = SaveFilterText;
            view.LabelEditFilterBarButtonItem = EditFilterText;
            view.LabelRemoveFilterBarButtonItem = RemoveFilterText;
            view.LabelBtnGenerateResult = GenerateText;
            view.LabelBarBtnItemHeader = HeaderText;
            view.LabelEditHeaderBarButtonItem = EditHeaderText;
            view.LabelReportPrintButtonClick = PrintText;
            view.LabelDockPanelWorkers = EmployeesText;
            view.LabelDockPanelSettings = SettingsText;
            view.LabelDockPanelAvailableColumns = AvailableColumnsText;
            view.LabelBtnShowAllColumns = ShowAllColumnsText;
            view.LabelBtnHideAllColumns = HideAllColumnsText;
            view.LabelFullExpand = FullExpandText;
            view.LabelFullCollapse = FullCollapseText;
            // The Caption setters take the texts of a column's context commands and the prompt of
            // the dialog that asks for a new value.
            view.CaptionBarButtonItemEditColumnName = EditColumnNameText;
            view.CaptionBarButtonItemTextToCenter = TextToCenterText;
            view.CaptionBarButtonItemTextToLeft = TextToLeftText;
            view.CaptionBarButtonItemTextToRight = TextToRightText;
            view.CaptionBarButtonItemHideColumn = HideColumnText;
            view.CaptionBarButtonItemCanColumnMove = CanColumnMoveText;
            view.CaptionBarButtonItemAddSummary = AddSummaryText;
            view.CaptionBarButtonItemRemoveSummary = RemoveSummaryText;
            view.CaptionTextDialogBoxInputNewValue = InputNewValueText;
        }
    }
}
