/*
 * Holds the Polish captions and the validation message of the time range selector, each a constant
 * string.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    public static class TimeRangeSelectorLocalization
    {
        public static string RadioMonthText => "Miesiąc";

        public static string RadioYearText => "Rok";

        public static string RadioTimeRangePeriodText => "Okres";

        public static string LueMonthColumnName => "Miesiąc";

        public static string ItemDateStartOfPeriodText => "Od";

        public static string ItemDateEndOfPeriodText => "Do";

        public static string SelectedRangeIsGreaterThanYearSoItHasBeenReducedValidationText => "Wybrany okres jest dłuższy niż rok, więc został skrócony.";
    }
}
