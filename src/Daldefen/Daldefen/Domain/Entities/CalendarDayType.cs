/*
 * Defines a kind of calendar day and the settings that go with it: the day's time window, up to
 * four manual shifts, rounding, moves of the first entry and the last exit, overtime and early or
 * late marks, night hours, Sunday and holiday hours, and daily exceedance. Times are TimeValue
 * minutes. Several settings pair an on/off flag with a minute count or with the ID of an
 * attendance type. The kind itself is stored as an int in Type and is read through
 * CalendarDayTypeEnum; IsHoliday compares Type with the Holiday member.
 */
using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    /// <summary>A kind of day a calendar day can be.</summary>
    public class CalendarDayType : NamedEntityBase
    {
        /// <summary>The holiday kind of day.</summary>
        public const CalendarDayTypeEnum Holiday = CalendarDayTypeEnum.Holiday;

        public string Code { get; set; }
        public string Description { get; set; }
        public int Color { get; set; }
        /// <summary>
        /// Holds a CalendarDayTypeEnum value as an int: 0 work, 1 off day, 2 non-work, 3 holiday;
        /// no other value is rejected here.
        /// </summary>
        public int Type { get; set; }
        public bool IsInBuild { get; set; }
        public byte State { get; set; }
        public CalendarDayTypeWorkTime WorkTime { get; set; }
        /// <summary>
        /// May be null, in which case DayStartTimeDisplay returns empty text; DayDefEnd behaves the
        /// same way for DayEndTimeDisplay.
        /// </summary>
        public TimeValue DayDefBegin { get; set; }
        public TimeValue DayDefEnd { get; set; }
        public int DayDefBeginOffset { get; set; }
        public int DayDefEndOffset { get; set; }
        public TimeValue FirstManualShiftStartTime { get; set; }
        public TimeValue FirstManualShiftEndTime { get; set; }
        public TimeValue FirstManualShiftEntryRangeFrom { get; set; }
        public TimeValue SecondManualShiftStartTime { get; set; }
        public TimeValue SecondManualShiftEndTime { get; set; }
        public TimeValue SecondManualShiftEntryRangeFrom { get; set; }
        public TimeValue ThirdManualShiftStartTime { get; set; }
        public TimeValue ThirdManualShiftEndTime { get; set; }
        public TimeValue ThirdManualShiftEntryRangeFrom { get; set; }
        public TimeValue FourthManualShiftStartTime { get; set; }
        public TimeValue FourthManualShiftEndTime { get; set; }
        public TimeValue FourthManualShiftEntryRangeFrom { get; set; }
        public int AllowArrivalAfterStartLimit { get; set; }
        public int AllowDepartureBeforeEndLimit { get; set; }
        public bool StartWorkRounding { get; set; }
        public bool EndWorkRounding { get; set; }
        public int CountStartEvery { get; set; }
        public int CountEndEvery { get; set; }
        public bool CalcTimeRound { get; set; }
        public int CalcTimeRoundCountEvery { get; set; }
        public int CalcTimeRoundMargin { get; set; }
        public bool BusinessExitWithAutoCloseAddsToWorkNorm { get; set; }
        public bool CompleteTheNormOfDay { get; set; }
        public bool SkipIntermediateEvents { get; set; }
        public bool MoveFirstEntry { get; set; }
        public int MoveFirstEntryMinutes { get; set; }
        /// <summary>
        /// Null means no attendance type is set for a moved first entry; the ID fields for last
        /// exit, night hours and daily exceedance are nullable in the same way.
        /// </summary>
        public int? MoveFirstEntryAttendanceTypeID { get; set; }
        public bool MoveLastExit { get; set; }
        public int MoveLastExitMinutes { get; set; }
        public int? MoveLastExitAttendanceTypeID { get; set; }
        public byte OvertimeCalcType { get; set; }
        public bool IncludeEarlyStay { get; set; }
        public bool IncludeLateStay { get; set; }
        public bool MarkAsLateArrival { get; set; }
        public bool MarkAsEarlyDeparture { get; set; }
        public TimeValue EarlyStayBeforeTime { get; set; }
        public TimeValue LateStayUntilTime { get; set; }
        public TimeValue LateArrivalAfterTime { get; set; }
        public TimeValue EarlyDepartureBeforeTime { get; set; }
        public bool MarkNotDoneWorkNorm { get; set; }
        public bool MarkAsNightHours { get; set; }
        public TimeRange NightHoursRange { get; set; }
        public int? NightHoursAttendanceTypeID { get; set; }
        public int? NightHoursRejectedAttendanceTypeID { get; set; }
        public bool NightHoursIsAcceptable { get; set; }
        public bool MarkAsSundayAndHoliday { get; set; }
        public TimeRange SundayAndHolidayRange { get; set; }
        public int? DailyExceedanceAttendanceTypeID { get; set; }
        public int? DailyExceedanceRejectedAttendanceTypeID { get; set; }
        public bool DailyExceedanceIsAcceptable { get; set; }
        public bool DailyExceedanceDoesNotVerifyPreviousDay { get; set; }

        /// <summary>
        /// Reads Type alone, so it is true only for 3. The IsHoliday flag on CalendarDayBase is
        /// stored separately and is never derived from this method.
        /// </summary>
        public bool IsHoliday()
        {
            return Type == (int)CalendarDayTypeEnum.Holiday;
        }

        /// <summary>The kinds of day, as stored in <see cref="Type"/>.</summary>
        public enum CalendarDayTypeEnum
        {
            Work = 0,
            OffDay = 1,
            /// <summary>
            /// DayOff and OffDay share the value 1 and compare equal, so Enum.ToString on that
            /// value may return either name.
            /// </summary>
            DayOff = OffDay,
            NonWork = 2,
            Holiday = 3
        }

        /// <summary>The start of the day definition, e.g. "05:00"; empty when not set.</summary>
        public string DayStartTimeDisplay => DayDefBegin?.ToString() ?? string.Empty;

        /// <summary>The end of the day definition, e.g. "19:00"; empty when not set.</summary>
        public string DayEndTimeDisplay => DayDefEnd?.ToString() ?? string.Empty;
    }
}
