/*
 * Holds the fixed Polish texts of the calendar day type screens and copies them onto the views.
 * Each text is an expression-bodied static property returning a literal, with no lookup by
 * culture, so every read gives the same string. Three LocalizeFields overloads, chosen by the view
 * interface passed in, set a view's labels, tab captions and empty-value texts from these
 * properties. The list presenters also read some texts directly for grid column captions. Many
 * texts are shared, so changing one changes every label that uses it.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the day type list, details, dialogs and tabs.
    /// </summary>
    public static class CalendarDayTypeLocalization
    {
        /// <summary>
        /// Gives the labels, tab captions and empty-value texts that the day type's views share their texts.
        /// </summary>
        public static void LocalizeFields(ICalendarDayTypeFieldTexts view)
        {
            // This method leaves any view property it does not assign untouched.
            view.LabelName = NameText;
            view.LabelCode = CodeText;
            view.LabelColor = ColorText;
            view.LabelDescription = DescriptionText;
            view.LabelType = TypeText;
            view.LabelWorkTimeType = WorkTimeTypeText;
            // The work-time range labels reuse the generic FromText and ToText, the same texts as
            // the break and overtime From and To labels.
            view.LabelWorkTimeFrom = FromText;
            view.LabelTolerancePreviewDay = TolerancePreviewDayText;
            view.LabelToleranceNextDay = ToleranceNextDayText;
            view.LabelTolerancePresentDay = TolerancePresentDayText;
            // The tolerance not-set label shows NullValueText, the same empty-value text as the
            // combo boxes and overtime fields below.
            view.LabelToleranceNotSet = NullValueText;
            view.LabelWorkTimeTo = ToText;
            view.LabelWorkTimeDailyHoursLimit = WorkTimeDailyHoursLimitText;
            view.LabelBeginningEndOfDefDay = BeginningEndOfDefDayText;
            view.LabelWorkTimeShiftNumbers = WorkTimeShiftNumbersText;
            view.LabelWorkTimeManualShifts = WorkTimeManualShiftsText;
            view.LabelWorkTimeFirstShiftStartTime = WorkTimeFirstShiftStartTimeText;
            view.LabelWorkTimeSecondShiftStartTime = WorkTimeSecondShiftStartTimeText;
            view.LabelWorkTimeThirdShiftStartTime = WorkTimeThirdShiftStartTimeText;
            view.LabelWorkTimeFourthShiftStartTime = WorkTimeFourthShiftStartTimeText;
            // All four shift entry range labels get one shared ShiftEntryRangeFromText.
            view.LabelWorkTimeFirstShiftEntryRangeFrom = ShiftEntryRangeFromText;
            view.LabelWorkTimeSecondShiftEntryRangeFrom = ShiftEntryRangeFromText;
            view.LabelWorkTimeThirdShiftEntryRangeFrom = ShiftEntryRangeFromText;
            view.LabelWorkTimeFourthShiftEntryRangeFrom = ShiftEntryRangeFromText;
            view.LabelIncludeEarlyStay = IncludeEarlyStayText;
            view.LabelIncludeLateStay = IncludeLateStayText;
            view.LabelMarkAsLateArrival = MarkAsLateArrivalText;
            view.LabelMarkAsEarlyDeparture = MarkAsEarlyDepartureText;
            view.LabelMarkNotDoneWorkNorm = MarkNotDoneWorkNormText;
            // NullValueText is reused for every empty-value slot, so a change to it shows up in
            // all of them.
            view.FixedOvertimesNullValueText = NullValueText;
            view.LabelNightHoursRange = NightHoursRangeText;
            view.LabelNightHoursOvertime = NightHoursOvertimeText;
            view.NightHoursOvertimeNullText = NullValueText;
            // Night hours and daily exceedance share RejectedText and IsAcceptableText for their
            // rejected and acceptance labels.
            view.LabelNightHoursRejected = RejectedText;
            view.NightHoursRejectedNullText = NullValueText;
            view.LabelNightHoursIsAcceptable = IsAcceptableText;
            view.LabelDailyExceedanceOvertime = DailyExceedanceOvertimeText;
            view.DailyExceedanceOvertimeNullText = NullValueText;
            view.LabelDailyExceedanceRejected = RejectedText;
            view.DailyExceedanceRejectedNullText = NullValueText;
            view.LabelDailyExceedanceIsAcceptable = IsAcceptableText;
            view.LabelDailyExceedanceDoesNotVerifyPreviousDay = DailyExceedanceDoesNotVerifyPreviousDayText;
            view.LabelSunAndHolidayBeginHour = SunAndHolidayBeginHourText;
            view.LabelTypeOfOvertimeCalculation = OvertimeCalcTypeText;
            view.LabelStartWorkRounding = StartWorkRoundingText;
            // Start and end rounding share CountEveryText for their interval labels.
            view.LabelCountStartEvery = CountEveryText;
            view.LabelAllowArrivalAfterStartLimit = AllowArrivalAfterStartLimitText;
            view.LabelEndWorkRounding = EndWorkRoundingText;
            view.LabelCountEndEvery = CountEveryText;
            view.LabelAllowDepartureBeforeEndLimit = AllowDepartureBeforeEndLimitText;
            view.LabelCalcTimeRounding = CalcTimeRoundingText;
            view.LabelCalcTimeRoundingStartCount = CalcTimeRoundingStartCountText;
            view.LabelCalcTimeRoundingMargin = CalcTimeRoundingMarginText;
            // Group and tab captions are set in the same call as the labels.
            view.GroupGeneralText = GroupGeneralText;
            view.TabWorkTimeSettingsText = TabWorkTimeSettingsText;
            view.TabAdvancedSettingsText = TabAdvancedSettingsText;
            view.TabRoundingSettingsText = TabRoundingSettingsText;
            // DayDefFromText and DayDefToText are separate from the FromText and ToText used by
            // the work-time range, so the day definition labels can read differently.
            view.LabelDayDefFrom = DayDefFromText;
            view.LabelDayDefTo = DayDefToText;
            view.TabAdditionalSettingsText = TabAdditionalSettingsText;
            view.LabelBusinessExitWithAutoCloseAddsToWorkNormText = BusinessExitWithAutoCloseAddsToWorkNormText;
            view.LabelSkipIntermediateEventsText = SkipIntermediateEventsText;
            view.LabelCompleteTheNormOfDayText = CompleteTheNormOfDayText;
            view.LabelMoveFirstEntryEnableText = MoveFirstEntryEnableText;
            // The first-entry and last-exit moves share MoveMinutesText, AttendanceTypeText and
            // NullValueText for their minutes, type and empty-type labels.
            view.LabelMoveFirstEntryMinutesText = MoveMinutesText;
            view.LabelMoveFirstEntryAttendanceTypeText = AttendanceTypeText;
            view.LabelMoveFirstEntryAttendanceTypeNullText = NullValueText;
            view.LabelMoveLastExitEnableText = MoveLastExitEnableText;
            view.LabelMoveLastExitMinutesText = MoveMinutesText;
            view.LabelMoveLastExitAttendanceTypeText = AttendanceTypeText;
            view.LabelMoveLastExitAttendanceTypeNullText = NullValueText;
            view.LabelShortcutMinutes = ShortcutMinutesText;
        }

        /// <summary>
        /// Gives the labels of the day type's break edit view their texts.
        /// </summary>
        public static void LocalizeFields(ICalendarDayTypeBreakEditView view)
        {
            // The break edit presenter calls this overload from its LocalizeView after the base
            // localization.
            view.LabelAttendanceType = AttendanceTypeText;
            view.LabelFrom = FromText;
            view.LabelTo = ToText;
            // The combo box's empty-value text is the shared NullValueText, the same as in the day
            // type and overtime views.
            view.ComboBoxAttendanceTypeNullText = NullValueText;
        }

        /// <summary>
        /// Gives the labels that the day type's overtime period add and edit views share their texts.
        /// </summary>
        public static void LocalizeFields(ICalendarDayTypeOvertimeFieldTexts view)
        {
            // The attendance type label gets OvertimeTypeText here, not the AttendanceTypeText
            // used by the break view.
            view.LabelAttendanceType = OvertimeTypeText;
            view.LabelAttendanceTypeAfterAccept = OvertimeTypeAfterAcceptText;
            view.LabelAttendanceTypeAfterReject = OvertimeTypeAfterRejectText;
            view.LabelOvertimeCountType = OvertimeCountTypeText;
            // IsAcceptable shows AcceptanceColumnText, not the IsAcceptableText that the night
            // hours and daily exceedance labels use.
            view.LabelIsAcceptable = AcceptanceColumnText;
            view.LabelFrom = FromText;
            view.LabelTo = ToText;
            view.ComboBoxAttendanceTypeNullText = NullValueText;
        }

        /// <summary>
        /// Every property below returns a fixed literal; none is read from resources.
        /// </summary>
        public static string NameText => "Nazwa";

        public static string CodeText => "Kod";

        public static string ColorText => "Kolor";

        public static string DescriptionText => "Opis";

        public static string TypeText => "Typ dnia";

        public static string WorkTimeTypeText => "Czas pracy";

        /// <summary>
        /// The three tolerance texts feed the previous, next and present day labels of the day type
        /// view.
        /// </summary>
        public static string TolerancePreviewDayText => "Dzień poprzedni";

        public static string ToleranceNextDayText => "Dzień następny";

        public static string TolerancePresentDayText => "Bieżący dzień";

        public static string WorkTimeDailyHoursLimitText => "Dobowy limit godzin";

        public static string BeginningEndOfDefDayText => "Początek i koniec doby";

        public static string WorkTimeShiftNumbersText => "Liczba zmian";

        public static string WorkTimeManualShiftsText => "Zmiany ręczne";

        public static string WorkTimeFirstShiftStartTimeText => "Początek 1. zmiany";

        public static string WorkTimeSecondShiftStartTimeText => "Początek 2. zmiany";

        public static string WorkTimeThirdShiftStartTimeText => "Początek 3. zmiany";

        public static string WorkTimeFourthShiftStartTimeText => "Początek 4. zmiany";

        public static string IncludeEarlyStayText => "Wliczaj wcześniejsze przyjście";

        public static string IncludeLateStayText => "Wliczaj późniejsze wyjście";

        public static string MarkAsLateArrivalText => "Oznaczaj spóźnienie";

        public static string MarkAsEarlyDepartureText => "Oznaczaj wcześniejsze wyjście";

        public static string MarkNotDoneWorkNormText => "Oznaczaj niewypracowaną normę";

        public static string NightHoursRangeText => "Godziny nocne";

        public static string NightHoursOvertimeText => "Nadgodziny nocne";

        public static string DailyExceedanceOvertimeText => "Przekroczenie dobowe";

        public static string DailyExceedanceDoesNotVerifyPreviousDayText => "Nie sprawdzaj dnia poprzedniego";

        public static string SunAndHolidayBeginHourText => "Początek niedzieli i święta";

        public static string StartWorkRoundingText => "Zaokrąglaj początek pracy";

        public static string AllowArrivalAfterStartLimitText => "Dopuszczalne spóźnienie";

        public static string EndWorkRoundingText => "Zaokrąglaj koniec pracy";

        public static string AllowDepartureBeforeEndLimitText => "Dopuszczalne wcześniejsze wyjście";

        public static string CalcTimeRoundingText => "Zaokrąglaj obliczony czas";

        public static string CalcTimeRoundingStartCountText => "Licz od";

        public static string CalcTimeRoundingMarginText => "Margines";

        public static string GroupGeneralText => "Ogólne";

        /// <summary>
        /// TabWorkTimeSettingsText returns the same literal as WorkTimeTypeText, but the two are
        /// separate properties, so either can change alone.
        /// </summary>
        public static string TabWorkTimeSettingsText => "Czas pracy";

        public static string TabAdvancedSettingsText => "Zaawansowane";

        public static string TabRoundingSettingsText => "Zaokrąglenia";

        public static string DayDefFromText => "Doba od";

        public static string DayDefToText => "Doba do";

        public static string TabAdditionalSettingsText => "Dodatkowe";

        public static string BusinessExitWithAutoCloseAddsToWorkNormText => "Wyjście służbowe wlicza się do normy";

        public static string SkipIntermediateEventsText => "Pomijaj zdarzenia pośrednie";

        public static string CompleteTheNormOfDayText => "Uzupełniaj normę dnia";

        public static string MoveFirstEntryEnableText => "Przesuwaj pierwsze wejście";

        public static string MoveLastExitEnableText => "Przesuwaj ostatnie wyjście";

        public static string ShortcutMinutesText => "min";

        public static string RejectedText => "Po odrzuceniu";

        public static string CountEveryText => "Co";

        public static string MoveMinutesText => "O ile";

        public static string ShiftEntryRangeFromText => "doba od";

        /// <summary>
        /// No LocalizeFields overload sets the list and details headers or the tab texts that
        /// follow.
        /// </summary>
        public static string ListHeaderText => "Lista typów dni";

        public static string DetailsHeaderText => "Szczegóły typu dnia";

        public static string TabDetailsText => "Szczegóły";

        public static string TabBreaksText => "Przerwy";

        public static string TabOvertimeText => "Nadgodziny";

        public static string TabHoursAtWorkText => "Godziny w pracy";

        public static string OvertimeCalcTypeText => "Sposób liczenia nadgodzin";

        /// <summary>
        /// OvertimeCalcTypeColumnText is separate from OvertimeCalcTypeText, which the label uses.
        /// </summary>
        public static string OvertimeCalcTypeColumnText => "Nadgodziny";

        /// <summary>
        /// ClearButtonText is not set by any LocalizeFields overload in this class.
        /// </summary>
        public static string ClearButtonText => "Wyczyść";

        /// <summary>
        /// FromText and ToText serve the day type work-time labels, the break and overtime From and
        /// To labels, and the break list's grid column captions.
        /// </summary>
        public static string FromText => "Od";

        public static string ToText => "Do";

        /// <summary>
        /// AttendanceTypeText is used for the break label, the move first-entry and last-exit
        /// labels, and the attendance type grid columns of both list presenters.
        /// </summary>
        public static string AttendanceTypeText => "Typ obecności";

        public static string AttendanceTypeAfterAcceptText => "po akceptacji";

        public static string OvertimeAttendanceTypeText => "Typ";

        /// <summary>
        /// The overtime texts below serve the overtime view labels; no overload here sets
        /// OvertimeAttendanceTypeText or AttendanceTypeAfterAcceptText.
        /// </summary>
        public static string OvertimeTypeText => "Typ nadgodzin";

        public static string OvertimeTypeAfterAcceptText => "Typ po akceptacji";

        public static string OvertimeTypeAfterRejectText => "Typ po odrzuceniu";

        public static string OvertimeCountTypeText => "Sposób liczenia";

        public static string IsAcceptableText => "Wymaga akceptacji";

        public static string AcceptanceColumnText => "Akceptacja";

        /// <summary>
        /// The hours-at-work list presenter reads MinText, MaxText and NotCountWhenAboveMaxText
        /// directly for its grid column captions.
        /// </summary>
        public static string MinText => "Minimum";

        public static string MaxText => "Maksimum";

        public static string NotCountWhenAboveMaxText => "Tylko do maks.";

        /// <summary>
        /// Shown wherever a value is not set: the tolerance label, the combo boxes, and the
        /// overtime and move attendance type fields.
        /// </summary>
        public static string NullValueText => "(brak)";
    }
}
