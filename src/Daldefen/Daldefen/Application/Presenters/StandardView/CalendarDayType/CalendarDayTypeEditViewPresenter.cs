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

    public class CalendarDayTypeEditViewPresenter : EditViewPresenter<ICalendarDayTypeEditView, CalendarDayType>, ICalendarDayTypeEditViewPresenter, ICalendarDayTypeEditViewEvents
    {
        protected CalendarDayTypeEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private ICalendarDayTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeProxyService>();

        protected override CalendarDayType GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CalendarDayType entity)
        {
            TypedView.FillNightHoursAttendanceTypes(Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>().GetAll());
            TypedView.FillNightHoursRejectedAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillDailyExceedanceAttendanceTypes(Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>().GetAll());
            TypedView.FillDailyExceedanceRejectedAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillMoveFirstEntryAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillMoveLastExitAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillControls(entity);
        }

        protected override void ReadEntity(CalendarDayType entity)
        {
            entity.Name = TypedView.FullName;
            entity.Code = TypedView.Code;
            entity.Description = TypedView.Description;
            entity.IncludeEarlyStay = TypedView.IncludeEarlyStay;
            entity.EarlyStayBeforeTime = TypedView.EarlyStayBeforeTime;
            entity.IncludeLateStay = TypedView.IncludeLateStay;
            entity.LateStayUntilTime = TypedView.LateStayUntilTime;
            entity.MarkAsLateArrival = TypedView.MarkAsLateArrival;
            entity.LateArrivalAfterTime = TypedView.LateArrivalAfterTime;
            entity.MarkAsEarlyDeparture = TypedView.MarkAsEarlyDeparture;
            entity.EarlyDepartureBeforeTime = TypedView.EarlyDepartureBeforeTime;
            entity.MarkNotDoneWorkNorm = TypedView.MarkNotDoneWorkNorm;
            entity.MarkAsSundayAndHoliday = TypedView.MarkAsSundayAndHoliday;
            entity.SundayAndHolidayRange = TypedView.SundayAndHolidayRange;
            entity.MarkAsNightHours = TypedView.MarkAsNightHours;
            entity.NightHoursRange = TypedView.NightHoursRange;
            entity.NightHoursIsAcceptable = TypedView.NightHoursIsAcceptable;
            entity.DailyExceedanceIsAcceptable = TypedView.DailyExceedanceIsAcceptable;
            entity.DailyExceedanceDoesNotVerifyPreviousDay = TypedView.DailyExceedanceDoesNotVerifyPreviousDay;
            entity.DayDefBegin = TypedView.DayDefBegin;
            entity.DayDefEnd = TypedView.DayDefEnd;
            entity.DayDefBeginOffset = TypedView.DayDefBeginOffset;
            entity.DayDefEndOffset = TypedView.DayDefEndOffset;
            entity.StartWorkRounding = TypedView.StartWorkRounding;
            entity.CountStartEvery = TypedView.CountStartEvery;
            entity.AllowArrivalAfterStartLimit = TypedView.AllowArrivalAfterStartLimit;
            entity.EndWorkRounding = TypedView.EndWorkRounding;
            entity.CountEndEvery = TypedView.CountEndEvery;
            entity.AllowDepartureBeforeEndLimit = TypedView.AllowDepartureBeforeEndLimit;
            entity.CalcTimeRound = TypedView.CalcTimeRound;
            entity.CalcTimeRoundCountEvery = TypedView.CalcTimeRoundCountEvery;
            entity.CalcTimeRoundMargin = TypedView.CalcTimeRoundMargin;
            entity.BusinessExitWithAutoCloseAddsToWorkNorm = TypedView.BusinessExitWithAutoCloseAddsToWorkNorm;
            entity.SkipIntermediateEvents = TypedView.SkipIntermediateEvents;
            entity.CompleteTheNormOfDay = TypedView.CompleteTheNormOfDay;
            entity.MoveFirstEntryMinutes = TypedView.MoveFirstEntryMinutes;
            entity.MoveLastExitMinutes = TypedView.MoveLastExitMinutes;
        }

        protected override void UpdateEntity(CalendarDayType entity)
        {
            Proxy.Update(entity);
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
