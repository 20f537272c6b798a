/*
 * Holds fixed Polish texts for the absence-request screen: headers, tab captions, field labels and
 * a group label. Each is a static read-only property that returns the same literal on every read.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the absence request list, details and calendar.
    /// </summary>
    public static class AbsenceRequestLocalization
    {
        /// <summary>
        /// AbsenceRequestMasterDetailsViewPresenter.LocalizeView reads this text and the next four
        /// as its headers and tab captions.
        /// </summary>
        public static string ListHeaderText => "Lista wniosków urlopowych";

        public static string DetailsHeaderText => "Szczegóły wniosku";

        public static string CalendarHeaderText => "Kalendarz pracownika";

        public static string TabDetailsText => "Szczegóły";

        public static string TabEmployeeAbsencesText => "Nieobecności pracownika";

        public static string RequestDateText => "Data wniosku";

        public static string WhoText => "Pracownik";

        public static string StatusText => "Status";

        public static string StatusUpdatedDateText => "Data zmiany";

        public static string StatusUpdatedByText => "Zmienił";

        public static string CommentText => "Komentarz";

        public static string GroupGeneralText => "Ogólne";
    }
}
