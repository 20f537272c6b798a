namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the employee's leave limits list.
    /// </summary>
    public static class EmployeeLeaveLocalization
    {
        public static string AbsenceTypeColorText => "Kol.";

        public static string AbsenceTypeCodeText => "Kod";

        public static string AbsenceTypeNameText => "Rodzaj nieobecności";

        public static string DaysLeavePerYearText => "Dni w roku";

        public static string HoursLeavePerYearText => "Godz. w roku";

        public static string DaysFromPreviousYearsText => "Dni zaległe";

        public static string HoursFromPreviousYearsText => "Godz. zal.";

        public static string UsedLeaveDaysText => "Wyk. dni";

        public static string UsedLeaveHoursByDaysText => "Wyk. godz.";

        public static string UsedLeaveHoursText => "Godzinowo";

        public static string ConvertedHoursToDaysText => "W dniach";

        public static string RemainingLeaveDaysText => "Pozost. dni";

        public static string RemainingLeaveHoursText => "Pozost. godz.";

        public static string IncludeIntoWorkingHoursText => "Do czasu pracy";

        public static string YearText => "Rok";

        public static string BandPreviousYearsText => "Z lat poprzednich";

        public static string BandCurrentYearText => "Bieżący rok";

        public static string BandUsedDailyLeavesText => "Wykorzystane dniowo";

        public static string BandUsedHourlyLeavesText => "Wykorzystane godzinowo";

        public static string BandRemainingLeaveText => "Pozostało";

        public static string ShowLeaveHistoricalDetailsText => "Pokaż historię limitu";

        public static string AddLimitLeavesFromPreviousYearText => "Limity z poprzedniego roku";
    }
}
