/*
 * Holds the steps the calendar day type presenters share. These are filling the drop-downs from
 * fixed item lists and from the overtime and range attendance type services, and switching parts
 * of the form on and off by kind of day and work-time type. They also cover reading the form back
 * into an entity, copying a source's periods to a copy, and the name and attendance-type checks.
 * The presenters call Fill with their filling flag set, then ShowPartsOfCalendarType once, and use
 * ChangeWorkTimeType only for the operator's own changes. The fixed item lists supply the numeric
 * values that Read stores in the entity.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayType
{
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Daldefen.Domain.Services;
    using Dratara.Domain.Core.Entities;
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// What the add, edit and copy presenters of a calendar day type share: they fill the same
    /// drop-downs, show the parts that the kind of day and the work-time type need, read the same
    /// values and require a name.
    /// </summary>
    public static class CalendarDayTypeViewHelper
    {
        /// <summary>
        /// Fills every drop-down of the form: the type, work-time and overtime-calculation lists
        /// are built locally, and the attendance-type lists come from the server.
        /// </summary>
        public static void FillLists(IServiceProvider services, ICalendarDayTypeLists view)
        {
            IServerProxy proxy = services.GetService<IServerProxy>();
            view.FillCalendarDayTypes(CalendarDayTypes());
            view.FillWorkTimeTypes(WorkTimeTypes());
            view.FillOvertimeCalcTypes(OvertimeCalcTypes());
            // Each service is called once and its list shared. Overtime types feed the accepted
            // night-hours and daily-exceedance lists; range attendance types feed the rejected
            // ones and both move lists. So six drop-downs cost two calls.
            IList<OvertimeType> overtimeTypes = proxy.GetService<IOvertimeTypeProxyService>().GetAll();
            IList<RangeAttendanceType> rangeTypes = proxy.GetService<IRangeAttendanceTypeProxyService>().GetAll();
            view.FillNightHoursAttendanceTypes(overtimeTypes);
            view.FillNightHoursRejectedAttendanceTypes(rangeTypes);
            view.FillDailyExceedanceAttendanceTypes(overtimeTypes);
            view.FillDailyExceedanceRejectedAttendanceTypes(rangeTypes);
            view.FillMoveFirstEntryAttendanceTypes(rangeTypes);
            view.FillMoveLastExitAttendanceTypes(rangeTypes);
        }

        /// <summary>
        /// A working day shows its work time and settings; other kinds of day have none.
        /// </summary>
        public static void ShowPartsOfCalendarType(ICalendarDayTypeDataView view)
        {
            // Reads the kind of day from the view's drop-down, so it reflects what the operator
            // chose, not the stored record.
            if (view.CalendarDayType == (byte)CalendarDayType.CalendarDayTypeEnum.Work)
            {
                view.ShowDetails();
                // Work-time parts are laid out only when the details are shown.
                ShowPartsOfWorkTimeType(view);
            }
            else
            {
                view.HideDetails();
            }
        }

        /// <summary>
        /// Lays out the work-time editors of the chosen type; a continuous work time marks no
        /// unfinished norm.
        /// </summary>
        public static void ShowPartsOfWorkTimeType(ICalendarDayTypeDataView view)
        {
            // Any value outside Continuous, Flexible and Shifts gets the fixed layout, for example
            // one that the list has no item for.
            switch ((CalendarDayTypeWorkTimeType)view.WorkTimeType)
            {
                case CalendarDayTypeWorkTimeType.Continuous:
                    view.CustomizeToContinuousWorkTime();
                    view.HideMarkAsNotDoneWorkNorm();
                    // Returns rather than breaks, so the not-done-norm mark, which is shown after
                    // the switch, stays hidden for a continuous work time.
                    return;
                case CalendarDayTypeWorkTimeType.Flexible:
                    view.CustomizeToFlexibleWorkTime();
                    view.ShowOptionCompleteTheNormOfDay();
                    break;
                case CalendarDayTypeWorkTimeType.Shifts:
                    view.CustomizeToShiftsWorkTime();
                    break;
                default:
                    view.CustomizeToFixedWorkTime();
                    break;
            }

            // Reached by every other type, which shows the mark again after a switch away from
            // continuous.
            view.ShowMarkAsNotDoneWorkNorm();
        }

        /// <summary>
        /// Shows a stored day type: the drop-downs first, then its values, then the parts its
        /// kind of day and work-time type need (the view's change events while it is filled are
        /// to be ignored by the presenter).
        /// </summary>
        public static void Fill(IServiceProvider services, ICalendarDayTypeFilledView view, CalendarDayType entity)
        {
            FillLists(services, view);
            // With a null entity, only the drop-downs are filled and the editors keep what they
            // held.
            if (entity != null)
                view.FillControls(entity);
        }

        /// <summary>
        /// The operator picked another work-time type: its editors get their default values.
        /// </summary>
        public static void ChangeWorkTimeType(ICalendarDayTypeFilledView view)
        {
            // The layout is set first, then the editors of the same type get defaults; both steps
            // read the type from the view.
            ShowPartsOfWorkTimeType(view);
            switch ((CalendarDayTypeWorkTimeType)view.WorkTimeType)
            {
                case CalendarDayTypeWorkTimeType.Continuous:
                    view.SetDefaultValuesForContinuousWorkTime();
                    break;
                case CalendarDayTypeWorkTimeType.Flexible:
                    view.SetDefaultValuesForFlexibleWorkTime();
                    break;
                case CalendarDayTypeWorkTimeType.Shifts:
                    view.SetDefaultValuesForShiftsWorkTime();
                    break;
                // Fixed and any unknown type get the fixed defaults, matching the layout's default
                // branch.
                default:
                    view.SetDefaultValuesForFixedWorkTime();
                    break;
            }
        }

        /// <summary>
        /// Copies every value of the view into the day type (the end offset of the day definition,
        /// named differently by the views, is read by the presenters).
        /// </summary>
        public static void Read(ICalendarDayTypeDataView view, CalendarDayType entity)
        {
            entity.Name = view.FullName;
            entity.Code = view.Code;
            // An empty colour is stored as 0.
            entity.Color = view.Color ?? 0;
            entity.Description = view.Description;
            // Read copies every editor, hidden ones included. Nothing here depends on the kind of
            // day, so a non-working day also gets the form's work-time values.
            entity.Type = view.CalendarDayType;
            // A new work-time object replaces any the entity held, so fields of the old object
            // that are not set here are lost.
            entity.WorkTime = new CalendarDayTypeWorkTime
            {
                Type = view.WorkTimeType,
                From = view.WorkTimeFrom,
                To = view.WorkTimeTo,
                DailyHoursLimit = view.WorkTimeDailyHoursLimit,
                ShiftNumber = (byte)view.WorkTimeShiftNumbers,
                ManualShifts = view.WorkTimeManualShifts,
                FirstShiftStartTime = view.WorkTimeFirstShiftStartTime,
            };
            // The first shift's start time is stored twice: once in the work time and once as the
            // first manual shift's start.
            entity.FirstManualShiftStartTime = view.WorkTimeFirstShiftStartTime;
            entity.FirstManualShiftEndTime = view.WorkTimeFirstShiftEndTime;
            entity.FirstManualShiftEntryRangeFrom = view.WorkTimeFirstShiftDefinitionStartTime;
            entity.SecondManualShiftStartTime = view.WorkTimeSecondShiftStartTime;
            entity.SecondManualShiftEndTime = view.WorkTimeSecondShiftEndTime;
            entity.SecondManualShiftEntryRangeFrom = view.WorkTimeSecondShiftDefinitionStartTime;
            entity.ThirdManualShiftStartTime = view.WorkTimeThirdShiftStartTime;
            entity.ThirdManualShiftEndTime = view.WorkTimeThirdShiftEndTime;
            entity.ThirdManualShiftEntryRangeFrom = view.WorkTimeThirdShiftDefinitionStartTime;
            entity.FourthManualShiftStartTime = view.WorkTimeFourthShiftStartTime;
            entity.FourthManualShiftEndTime = view.WorkTimeFourthShiftEndTime;
            entity.FourthManualShiftEntryRangeFrom = view.WorkTimeFourthShiftDefinitionStartTime;
            entity.DayDefBegin = view.DayDefBegin;
            entity.DayDefEnd = view.DayDefEnd;
            entity.DayDefBeginOffset = view.DayDefBeginOffset;
            entity.MarkAsSundayAndHoliday = view.MarkAsSundayAndHoliday;
            entity.SundayAndHolidayRange = view.SundayAndHolidayRange;
            entity.IncludeEarlyStay = view.IncludeEarlyStay;
            entity.EarlyStayBeforeTime = view.EarlyStayBeforeTime;
            entity.IncludeLateStay = view.IncludeLateStay;
            entity.LateStayUntilTime = view.LateStayUntilTime;
            entity.MarkAsLateArrival = view.MarkAsLateArrival;
            entity.LateArrivalAfterTime = view.LateArrivalAfterTime;
            entity.MarkAsEarlyDeparture = view.MarkAsEarlyDeparture;
            entity.EarlyDepartureBeforeTime = view.EarlyDepartureBeforeTime;
            entity.MarkNotDoneWorkNorm = view.MarkNotDoneWorkNorm;
            entity.MarkAsNightHours = view.MarkAsNightHours;
            entity.NightHoursRange = view.NightHoursRange;
            // The accepted night-hours and daily-exceedance ids come from drop-downs that
            // FillLists fills with overtime types.
            entity.NightHoursAttendanceTypeID = view.NightHoursOvertime;
            entity.NightHoursRejectedAttendanceTypeID = view.NightHoursRejectedAttendanceTypeId;
            entity.NightHoursIsAcceptable = view.NightHoursIsAcceptable;
            entity.DailyExceedanceAttendanceTypeID = view.DailyExceedanceOvertime;
            entity.DailyExceedanceRejectedAttendanceTypeID = view.DailyExceedanceRejected;
            entity.DailyExceedanceIsAcceptable = view.DailyExceedanceIsAcceptable;
            entity.DailyExceedanceDoesNotVerifyPreviousDay = view.DailyExceedanceDoesNotVerifyPreviousDay;
            // An empty overtime calculation becomes 0, the first item of OvertimeCalcTypes.
            entity.OvertimeCalcType = (byte)(view.OvertimeCalcType ?? 0);
            entity.StartWorkRounding = view.StartWorkRounding;
            entity.CountStartEvery = view.CountStartEvery;
            entity.AllowArrivalAfterStartLimit = view.AllowArrivalAfterStartLimit;
            entity.EndWorkRounding = view.EndWorkRounding;
            entity.CountEndEvery = view.CountEndEvery;
            entity.AllowDepartureBeforeEndLimit = view.AllowDepartureBeforeEndLimit;
            entity.CalcTimeRound = view.CalcTimeRound;
            entity.CalcTimeRoundCountEvery = view.CalcTimeRoundCountEvery;
            entity.CalcTimeRoundMargin = view.CalcTimeRoundMargin;
            entity.BusinessExitWithAutoCloseAddsToWorkNorm = view.BusinessExitWithAutoCloseAddsToWorkNorm;
            entity.SkipIntermediateEvents = view.SkipIntermediateEvents;
            entity.CompleteTheNormOfDay = view.CompleteTheNormOfDay;
            entity.MoveFirstEntry = view.MoveFirstEntryEnable;
            entity.MoveFirstEntryMinutes = view.MoveFirstEntryMinutes;
            // The move entry and exit ids come from drop-downs filled with range attendance types.
            entity.MoveFirstEntryAttendanceTypeID = view.MoveFirstEntryAttendanceTypeId;
            entity.MoveLastExit = view.MoveLastExitEnable;
            entity.MoveLastExitMinutes = view.MoveLastExitMinutes;
            entity.MoveLastExitAttendanceTypeID = view.MoveLastExitAttendanceTypeId;
        }

        /// <summary>
        /// A copied day type gets the breaks, overtime periods and hours-at-work limits of its source.
        /// </summary>
        public static void CopyPeriods(IServiceProvider services, int sourceId, int copyId)
        {
            // Must run after the copy has been added, since copyId is its new id; a source with no
            // periods copies nothing.
            IServerProxy proxy = services.GetService<IServerProxy>();
            ICalendarDayTypeBreakProxyService breaks = proxy.GetService<ICalendarDayTypeBreakProxyService>();
            // All records are read, then filtered here by CalendarDayTypeID.
            foreach (CalendarDayTypeBreak item in breaks.GetAll().Where(b => b.CalendarDayTypeID == sourceId))
            {
                // The fetched item is retargeted to the copy and passed to Add; this code never
                // updates the source's records.
                item.CalendarDayTypeID = copyId;
                breaks.Add(item);
            }

            // The three kinds are copied in turn. If one Add throws, the day type and the periods
            // already added stay, since nothing here undoes them.
            ICalendarDayTypeOvertimeProxyService overtimes = proxy.GetService<ICalendarDayTypeOvertimeProxyService>();
            foreach (CalendarDayTypeOvertime item in overtimes.GetAll().Where(o => o.CalendarDayTypeID == sourceId))
            {
                item.CalendarDayTypeID = copyId;
                overtimes.Add(item);
            }

            ICalendarDayTypeHoursAtWorkProxyService hoursAtWork = proxy.GetService<ICalendarDayTypeHoursAtWorkProxyService>();
            foreach (CalendarDayTypeHoursAtWork item in hoursAtWork.GetAll().Where(h => h.CalendarDayTypeID == sourceId))
            {
                item.CalendarDayTypeID = copyId;
                hoursAtWork.Add(item);
            }
        }

        /// <summary>
        /// A day type needs a name (the views tag its editor "Name").
        /// </summary>
        public static ValidationResult Validate(CalendarDayType entity)
        {
            ValidationResult result = new ValidationResult();
            // Null, empty and whitespace-only names all fail.
            if (string.IsNullOrWhiteSpace(entity.Name))
                result.AddError("Name", StandardViewLocalization.RequiredFieldText);
            return result;
        }

        /// <summary>
        /// A break, overtime period or hours-at-work limit names its attendance type (the view tags
        /// its editor <paramref name="tag"/>).
        /// </summary>
        public static ValidationResult ValidateAttendanceType(int? attendanceTypeId, string tag)
        {
            ValidationResult result = new ValidationResult();
            // Only null fails; 0 or any other id passes.
            if (attendanceTypeId == null)
                result.AddError(tag, StandardViewLocalization.RequiredFieldText);
            return result;
        }

        /// <summary>
        /// How a day type counts overtime (its OvertimeCalcType; its overtime periods show it).
        /// </summary>
        public static IList<ListItem> OvertimeCalcTypes()
        {
            // Ids 0 and 1 are the values that OvertimeCalcType holds; the labels are fixed text,
            // not taken from CalendarDayTypeLocalization.
            return new List<ListItem> { Item(0, "Poza godzinami pracy"), Item(1, "Ponad dobową normę") };
        }

        /// <summary>
        /// The kinds of day.
        /// </summary>
        public static IList<ListItem> CalendarDayTypes()
        {
            // The item ids are the enum's values, so the kind of day that ShowPartsOfCalendarType
            // compares against Work matches the chosen item.
            return new List<ListItem>
            {
                Item((int)CalendarDayType.CalendarDayTypeEnum.Work, "Pracujący"),
                Item((int)CalendarDayType.CalendarDayTypeEnum.DayOff, "Wolny"),
                Item((int)CalendarDayType.CalendarDayTypeEnum.NonWork, "Niepracujący"),
                Item((int)CalendarDayType.CalendarDayTypeEnum.Holiday, "Święto"),
            };
        }

        /// <summary>
        /// The work-time types of a working day.
        /// </summary>
        public static IList<ListItem> WorkTimeTypes()
        {
            // The item ids are the work-time enum's values, the same ones that
            // ShowPartsOfWorkTimeType and ChangeWorkTimeType switch on.
            return new List<ListItem>
            {
                Item((int)CalendarDayTypeWorkTimeType.Fixed, "Stały"),
                Item((int)CalendarDayTypeWorkTimeType.Continuous, "Ciągły"),
                Item((int)CalendarDayTypeWorkTimeType.Flexible, "Elastyczny"),
                Item((int)CalendarDayTypeWorkTimeType.Shifts, "Zmianowy"),
            };
        }

        private static ListItem Item(int id, string name)
        {
            // Value is the id as text; for example, Item(1, ...) gives ID 1 and Value "1".
            return new ListItem { ID = id, Value = id.ToString(), Name = name };
        }
    }
}
