/*
 * Holds fixed Polish captions for the overtime details fields, one static property per field, each
 * returning the same literal on every read. The overtime list and the transform presenters set the
 * same words inline and keep their own copies, so a changed caption has to be changed there too.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the overtime details.
    /// </summary>
    public static class OvertimeLocalization
    {
        public static string WhoText => "Pracownik";

        public static string GroupText => "Dział";

        public static string CurrentAttendanceTypeText => "Przekształcono na";

        public static string DayDateText => "Dzień";

        public static string StartDateText => "Od";

        public static string EndDateText => "Do";

        public static string StatusText => "Status";

        public static string StatusUpdatedDateText => "Data zmiany";

        public static string StatusUpdatedByText => "Zmienił";

        public static string CommentText => "Komentarz";

        public static string GroupGeneralText => "Ogólne";
    }
}
