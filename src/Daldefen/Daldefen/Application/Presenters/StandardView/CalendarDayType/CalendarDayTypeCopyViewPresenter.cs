namespace Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayType
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CalendarDayTypeCopyViewPresenter : AddViewPresenter<ICalendarDayTypeCopyView, CalendarDayType>, ICalendarDayTypeCopyViewPresenter, ICalendarDayTypeCopyViewEvents
    {
        protected CalendarDayTypeCopyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeCopyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeCopyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private ICalendarDayTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeProxyService>();

        public override void FillView()
        {
            TypedView.FillNightHoursAttendanceTypes(Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>().GetAll());
            TypedView.FillNightHoursRejectedAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillDailyExceedanceAttendanceTypes(Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>().GetAll());
            TypedView.FillDailyExceedanceRejectedAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillMoveFirstEntryAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillMoveLastExitAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            EditViewParameters parameters = Parameters as EditViewParameters;
            if (parameters != null)
                TypedView.FillControls(Proxy.GetById(parameters.Id));
        }

        protected override CalendarDayType ReadEntity()
        {
            return new CalendarDayType
            {
                Name = TypedView.FullName,
                Code = TypedView.Code,
                Description = TypedView.Description,
                IncludeEarlyStay = TypedView.IncludeEarlyStay,
                EarlyStayBeforeTime = TypedView.EarlyStayBeforeTime,
                IncludeLateStay = TypedView.IncludeLateStay,
                LateStayUntilTime = TypedView.LateStayUntilTime,
                MarkAsLateArrival = TypedView.MarkAsLateArrival,
                LateArrivalAfterTime = TypedView.LateArrivalAfterTime,
                MarkAsEarlyDeparture = TypedView.MarkAsEarlyDeparture,
                EarlyDepartureBeforeTime = TypedView.EarlyDepartureBeforeTime,
                MarkNotDoneWorkNorm = TypedView.MarkNotDoneWorkNorm,
                MarkAsSundayAndHoliday = TypedView.MarkAsSundayAndHoliday,
                SundayAndHolidayRange = TypedView.SundayAndHolidayRange,
                MarkAsNightHours = TypedView.MarkAsNightHours,
                NightHoursRange = TypedView.NightHoursRange,
                NightHoursIsAcceptable = TypedView.NightHoursIsAcceptable,
                DailyExceedanceIsAcceptable = TypedView.DailyExceedanceIsAcceptable,
                DailyExceedanceDoesNotVerifyPreviousDay = TypedView.DailyExceedanceDoesNotVerifyPreviousDay,
                DayDefBegin = TypedView.DayDefBegin,
                DayDefEnd = TypedView.DayDefEnd,
                DayDefBeginOffset = TypedView.DayDefBeginOffset,
                DayDefEndOffset = TypedView.DayDefEndOffset,
                StartWorkRounding = TypedView.StartWorkRounding,
                CountStartEvery = TypedView.CountStartEvery,
                AllowArrivalAfterStartLimit = TypedView.AllowArrivalAfterStartLimit,
                EndWorkRounding = TypedView.EndWorkRounding,
                CountEndEvery = TypedView.CountEndEvery,
                AllowDepartureBeforeEndLimit = TypedView.AllowDepartureBeforeEndLimit,
                CalcTimeRound = TypedView.CalcTimeRound,
                CalcTimeRoundCountEvery = TypedView.CalcTimeRoundCountEvery,
                CalcTimeRoundMargin = TypedView.CalcTimeRoundMargin,
                BusinessExitWithAutoCloseAddsToWorkNorm = TypedView.BusinessExitWithAutoCloseAddsToWorkNorm,
                SkipIntermediateEvents = TypedView.SkipIntermediateEvents,
                CompleteTheNormOfDay = TypedView.CompleteTheNormOfDay,
                MoveFirstEntryMinutes = TypedView.MoveFirstEntryMinutes,
                MoveLastExitMinutes = TypedView.MoveLastExitMinutes,
            };
        }

        protected override int InsertEntity(CalendarDayType entity)
        {
            return Proxy.Add(entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(CalendarDayType entity)
        {
            return ValidateName("Name", entity.Name);
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }

        public void OnSelectedCalendarTypeChanged()
        {
            View.HideInfo();
        }

        public void OnSelectedWorkTimeTypeChanged()
        {
            View.HideInfo();
        }
    }
}
