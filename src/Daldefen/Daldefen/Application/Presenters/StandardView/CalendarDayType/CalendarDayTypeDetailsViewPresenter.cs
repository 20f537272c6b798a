/*
 * Shows one calendar day type read-only as the details part of the master-details view. The base
 * class asks GetEntityById for the record, and FillControls fills the drop-downs and the values.
 * The layout is then chosen from the entity's own kind of day and work-time type, not from the
 * view's drop-downs. This presenter handles no drop-down change events, so unlike the edit and
 * copy presenters it keeps no filling flag.
 */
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
    using Dratara.Daldefen.Domain.Services;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CalendarDayTypeDetailsViewPresenter : DetailsViewPresenter<ICalendarDayTypeDetailsView, CalendarDayType>, ICalendarDayTypeDetailsViewPresenter, ICalendarDayTypeDetailsViewEvents
    {
        protected CalendarDayTypeDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            CalendarDayTypeLocalization.LocalizeFields(TypedView);
        }

        private ICalendarDayTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeProxyService>();

        protected override CalendarDayType GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CalendarDayType entity)
        {
            // The lists are filled before the values, so the drop-downs already hold the items
            // that the values select.
            CalendarDayTypeViewHelper.FillLists(Services, TypedView);
            TypedView.FillControls(entity);
            ShowPartsOf(entity);
        }

        /// <summary>
        /// The tab area (hidden by the view until asked) shows for a working day, laid out for its
        /// work-time type; other kinds of day have none.
        /// </summary>
        private void ShowPartsOf(CalendarDayType entity)
        {
            // The check uses the stored Type, not the view's drop-down as
            // CalendarDayTypeViewHelper.ShowPartsOfCalendarType does.
            if (entity.Type != (byte)CalendarDayType.CalendarDayTypeEnum.Work)
            {
                TypedView.HideDetails();
                return;
            }

            TypedView.ShowDetails();
            // Both optional controls are reset first: only the flexible case shows the
            // complete-the-norm option again, and only the continuous case hides the not-done-norm
            // mark.
            TypedView.HideOptionCompleteTheNormOfDay();
            TypedView.ShowMarkAsNotDoneWorkNorm();
            // A null WorkTime counts as type 0; any value other than Continuous, Flexible or
            // Shifts gets the fixed layout.
            switch ((CalendarDayTypeWorkTimeType)(entity.WorkTime?.Type ?? 0))
            {
                case CalendarDayTypeWorkTimeType.Continuous:
                    TypedView.CustomizeToContinuousWorkTime();
                    TypedView.HideMarkAsNotDoneWorkNorm();
                    break;
                case CalendarDayTypeWorkTimeType.Flexible:
                    TypedView.CustomizeToFlexibleWorkTime();
                    TypedView.ShowOptionCompleteTheNormOfDay();
                    break;
                case CalendarDayTypeWorkTimeType.Shifts:
                    TypedView.CustomizeToShiftsWorkTime();
                    break;
                default:
                    TypedView.CustomizeToFixedWorkTime();
                    break;
            }

            // Reached on every working-day path; the non-working path returns before it.
            TypedView.SetControlsAsReadOnly();
        }

        public void OnTestCommand()
        {
            // The test command runs the same as the refresh command.
            OnRefreshCommand();
        }
    }
}
