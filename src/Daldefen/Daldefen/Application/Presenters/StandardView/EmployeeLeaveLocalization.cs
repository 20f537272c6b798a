/*
 * Holds the fixed texts of the leave limit grid, its bands and its dialogs as properties that
 * return literals. Three LocalizeFields overloads copy the shared texts onto view interfaces. The
 * add and edit views take the common set, and the converter view takes that set plus three labels
 * of its own. The serial dialog sets an overlapping set on its own properties. Several properties
 * feed more than one view, so changing one text changes it everywhere it is used.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the employee's leave limits list and dialogs.
    /// </summary>
    public static class EmployeeLeaveLocalization
    {
        /// <summary>
        /// Gives the labels that the leave limit's add, edit and converter views share their texts.
        /// </summary>
        public static void LocalizeFields(IEmployeeLeaveFieldTexts view)
        {
            view.LabelLeaveType = AbsenceTypeNameText;
            view.LabelColorInCalendar = ColorInCalendarText;
            view.LabelDayCount = DayCountText;
            view.LabelHourCount = HourCountText;
            view.ComboBoxLeaveTypeNullText = NullValueText;
            view.CheckUseConverterText = UseConverterText;
            view.LabelOneDayIs = OneDayIsText;
            view.LabelHours = HoursText;
        }

        /// <summary>
        /// Gives the converter's labels their texts: hours are converted into days.
        /// </summary>
        public static void LocalizeFields(IEmployeeLeaveConverterHoursIntoDaysEditView view)
        {
            // The cast selects the IEmployeeLeaveFieldTexts overload. Without it, overload
            // resolution would choose this method again and recurse without end. The common labels
            // are set first, then the three converter labels.
            LocalizeFields((IEmployeeLeaveFieldTexts)view);
            view.LabelDays = DaysText;
            view.LabelConvert = ConvertText;
            view.LabelInto = IntoText;
        }

        /// <summary>
        /// Gives the labels of the serial leave limit dialog their texts.
        /// </summary>
        public static void LocalizeFields(IEmployeeLeaveAddSerialAbcencesView view)
        {
            // This dialog does not go through the shared overload. It assigns the same texts
            // itself, uses LueAbsenceTypeCaption for the absence type and adds LabelYear, so a
            // label added to the shared overload is not set here.
            view.LueAbsenceTypeCaption = AbsenceTypeNameText;
            view.LabelYear = YearText;
            view.LabelDayCount = DayCountText;
            view.LabelHourCount = HourCountText;
            view.ComboBoxLeaveTypeNullText = NullValueText;
            view.CheckUseConverterText = UseConverterText;
            view.LabelOneDayIs = OneDayIsText;
            view.LabelHours = HoursText;
        }

        /// <summary>
        /// Every property below returns its literal on each access. None is stored in a field, so
        /// there is no state to initialize.
        /// </summary>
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

        public static string ColorInCalendarText => "Kolor";

        public static string DayCountText => "Dni";

        public static string HourCountText => "Godziny";

        /// <summary>
        /// Has the same literal as the null texts in the employee list and the serial event dialog,
        /// but it is a separate property, so changing it here leaves those unchanged.
        /// </summary>
        public static string NullValueText => "(brak)";

        public static string UseConverterText => "Przeliczaj godziny na dni";

        public static string OneDayIsText => "Dzień to";

        public static string HoursText => "godz.";

        public static string DaysText => "dni";

        public static string ConvertText => "Przelicz";

        public static string IntoText => "na";
    }
}
