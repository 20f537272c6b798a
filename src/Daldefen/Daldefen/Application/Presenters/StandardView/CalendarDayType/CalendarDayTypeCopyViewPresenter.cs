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

    public class CalendarDayTypeCopyViewPresenter : DialogViewPresenter<ICalendarDayTypeCopyView>, ICalendarDayTypeCopyViewPresenter, ICalendarDayTypeCopyViewEvents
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

        protected ICalendarDayTypeCopyView TypedView => (ICalendarDayTypeCopyView)(object)View;

        public override void FillView()
        {
            TypedView.FillNightHoursAttendanceTypes(Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>().GetAll());
            TypedView.FillNightHoursRejectedAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillDailyExceedanceAttendanceTypes(Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>().GetAll());
            TypedView.FillDailyExceedanceRejectedAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillMoveFirstEntryAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillMoveLastExitAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        public void OnSelectedCalendarTypeChanged()
        {
            OnRefreshCommand();
        }

        public void OnSelectedWorkTimeTypeChanged()
        {
            OnRefreshCommand();
        }

        public virtual void OnOkCommand()
        {
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }
    }
}
