/*
 * Holds the event log texts as static properties and copies them onto view interfaces.
 * LocalizeList builds on LocalizeGrid, and LocalizeDetails builds on LocalizeFields, so a list or
 * details view gets the shared texts first and then its own. Employee-related captions are taken
 * from EmployeeListViewLocalization, so those fields read the same as in the employee list. Every
 * text property returns a fixed literal, so changing a wording means editing the property here.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the event log list, details, monitor and filter views.
    /// </summary>
    public static class EventLogEntryLocalization
    {
        /// <summary>
        /// Gives the column captions and menu texts that the event log list and the event monitor share their texts.
        /// </summary>
        public static void LocalizeGrid(IEventLogEntryGridTexts view)
        {
            // LoggedOnText, TerminalText, EventTypeText and the IsAdded/IsDeleted texts are also
            // used as labels in LocalizeFields, so grid and details use the same words.
            view.GridColumnLoggedOnCaption = LoggedOnText;
            // Employee columns reuse the employee list captions instead of own texts. The TAId
            // column takes the DaldefenID caption.
            view.GridColumnEmployeeLastNameCaption = EmployeeListViewLocalization.GridColumnLastNameCaption;
            view.GridColumnEmployeeFirstNameCaption = EmployeeListViewLocalization.GridColumnFirstNameCaption;
            view.GridColumnEmployeeTAIdCaption = EmployeeListViewLocalization.GridColumnDaldefenIDCaption;
            view.GridColumnEmployeeGroupCaption = EmployeeListViewLocalization.GridColumnGroupCaption;
            view.GridColumnTerminalCaption = TerminalText;
            view.GridColumnEventTypeCodeCaption = EventTypeCodeText;
            view.GridColumnEventTypeNameCaption = EventTypeText;
            view.GridColumnIsAddedCaption = IsAddedText;
            view.GridColumnIsDeletedCaption = IsDeletedText;
            // The group column's null text and its repository column caption are set together with
            // the other group captions.
            view.GridColumnEmployeeGroupNullText = GroupNullText;
            view.GridColumnGroupRepositoryColumnNameCaption = NameText;
            view.ItemUndelEventCaption = UndeleteText;
        }

        /// <summary>
        /// Gives an event log list its column, toolbar and date range texts (the event log screen
        /// and the employee's work history).
        /// </summary>
        public static void LocalizeList(IEventLogEntryListView view)
        {
            // Grid texts come first. The lines below add what only the full list has: the
            // acceptance status column, accept and reject buttons, the filter item and the date
            // range picker.
            LocalizeGrid(view);
            view.GridColumnAcceptanceStatusCaption = AcceptanceStatusText;
            view.ButtonAcceptText = AcceptText;
            view.ButtonRejectText = RejectText;
            view.ItemEditEventLogFilterCaption = EditFilterText;
            view.ButtonDateRangeText = DateRangeText;
            view.ToolbarButtonSelectDateRangeText = SelectDateRangeText;
            // The picker's title reuses DateRangeText, the same text as the date range button.
            view.DateRangeSelectTitle = DateRangeText;
            view.DateRangeSelectButtonOkText = OkText;
            view.DateRangeSelectButtonCancelText = CancelText;
        }

        /// <summary>
        /// Gives the labels that the event log details and the event monitor details share their texts.
        /// </summary>
        public static void LocalizeFields(IEventLogEntryFieldTexts view)
        {
            // These labels reuse the employee list captions, the same source LocalizeGrid uses for
            // its columns, so list and details name these fields alike.
            view.LabelDaldefenID = EmployeeListViewLocalization.GridColumnDaldefenIDCaption;
            view.LabelFirstName = EmployeeListViewLocalization.GridColumnFirstNameCaption;
            view.LabelLastName = EmployeeListViewLocalization.GridColumnLastNameCaption;
            view.LabelGroup = EmployeeListViewLocalization.GridColumnGroupCaption;
            view.LabelLoggedOn = LoggedOnText;
            view.LabelEventType = EventTypeText;
            view.LabelTerminal = TerminalText;
            view.LabelAdded = IsAddedText;
            view.LabelDeleted = IsDeletedText;
            view.LabelPhoto = PhotoText;
            view.GroupGeneralText = GroupGeneralText;
        }

        /// <summary>
        /// Gives an event log entry's details their labels (the event log screen and the
        /// employee's work history).
        /// </summary>
        public static void LocalizeDetails(IEventLogEntryDetailsView view)
        {
            // Shared labels come first, then the two change-tracking labels. The monitor details
            // calls only LocalizeFields, so it never gets these two.
            LocalizeFields(view);
            view.LabelUpdatedDate = UpdatedDateText;
            view.LabelUpdatedBy = UpdatedByText;
        }

        /// <summary>
        /// Window caption of the event monitor, set by the monitor master-details presenter.
        /// </summary>
        public static string MonitorCaptionText => "Monitor zdarzeń";

        public static string LoggedOnText => "Data i godzina";

        public static string TerminalText => "Terminal";

        public static string EventTypeCodeText => "Kod";

        public static string EventTypeText => "Typ zdarzenia";

        public static string IsAddedText => "Dodane";

        public static string IsDeletedText => "Usunięte";

        public static string AcceptanceStatusText => "Status";

        public static string GroupNullText => "(brak)";

        public static string NameText => "Nazwa";

        public static string AcceptText => "Akceptuj";

        public static string RejectText => "Odrzuć";

        public static string UndeleteText => "Przywróć";

        public static string EditFilterText => "Filtr";

        public static string DateRangeText => "Zakres dat";

        public static string SelectDateRangeText => "Wybierz zakres dat...";

        public static string OkText => "OK";

        public static string CancelText => "Anuluj";

        public static string ClearText => "Wyczyść";

        public static string UpdatedDateText => "Data zmiany";

        public static string UpdatedByText => "Zmienił";

        public static string PhotoText => "Zdjęcie";

        public static string GroupGeneralText => "Ogólne";

        /// <summary>
        /// Labels of the filter dialog's selector lists, set by EventLogFilterSelectViewPresenter.
        /// </summary>
        public static string EmployeesText => "Pracownicy";

        public static string GroupsText => "Grupy";

        public static string TerminalsText => "Terminale";

        public static string EventTypesText => "Typy zdarzeń";

        /// <summary>
        /// Label of the filter dialog's result limit choice.
        /// </summary>
        public static string ResultLimitText => "Limit wyników";

        /// <summary>
        /// Composite format string for the filter dialog's time range text. Formatting it with two
        /// values puts the first in place of {0} and the second in place of {1}.
        /// </summary>
        public static string FromToText => "Od {0} do {1}";

        /// <summary>
        /// Takes a single {0} argument, unlike FromToText.
        /// </summary>
        public static string FromToLastText => "Od {0} do ostatniego zdarzenia";

        /// <summary>
        /// Also a format string with a single {0} argument.
        /// </summary>
        public static string AllToText => "Wszystkie zdarzenia do {0}";

        /// <summary>
        /// Plain texts with no placeholders, used as-is by the filter dialog.
        /// </summary>
        public static string AnyTimeText => "Dowolny czas";

        public static string AnyText => "(dowolne)";

        public static string SearchText => "Szukaj";

        /// <summary>
        /// Title and question text the filter dialog uses when offering to switch a list back to
        /// the AnyText choice.
        /// </summary>
        public static string QuestionSwitchToAnyTitleText => "Filtr zdarzeń";

        /// <summary>
        /// The inner quotes are escaped, so the quoted word appears literally in the question.
        /// </summary>
        public static string QuestionSwitchToAnyText => "Zaznaczono wszystkie pozycje. Przełączyć na \"dowolne\"?";
    }
}
