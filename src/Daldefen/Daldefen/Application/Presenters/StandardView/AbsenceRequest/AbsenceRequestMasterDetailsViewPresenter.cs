/*
 * Runs the absence-request master-details screen: a list part, a details part, and a calendar
 * part. The base class builds the list and details parts through the two Create hooks. Whenever
 * the selected details are shown, the calendar presenter is created lazily, once the view exposes
 * its calendar part, and is then pointed at the same selected row id. When the assigned-absences
 * tab presenter is created, its RequestDecided event is hooked so that deciding a request there
 * refreshes the master list. The calendar presenter is owned here and is disposed before the base
 * class is disposed.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.AbsenceRequest
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class AbsenceRequestMasterDetailsViewPresenter : MasterDetailsViewPresenter<IAbsenceRequestMasterDetailsView>, IAbsenceRequestMasterDetailsViewPresenter, IAbsenceRequestMasterDetailsViewEvents
    {
        /// <summary>
        /// The constructor is protected, so instances come only from PresenterCreatorCallback.
        /// </summary>
        protected AbsenceRequestMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAbsenceRequestMasterDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AbsenceRequestMasterDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.AbsenceRequestListHeaderText = AbsenceRequestLocalization.ListHeaderText;
            TypedView.AbsenceRequestDetailsHeaderText = AbsenceRequestLocalization.DetailsHeaderText;
            TypedView.AbsenceRequestCalendarHeaderText = AbsenceRequestLocalization.CalendarHeaderText;
            TypedView.TabDetailsText = AbsenceRequestLocalization.TabDetailsText;
            TypedView.TabEmployeeAbsencesText = AbsenceRequestLocalization.TabEmployeeAbsencesText;
        }

        protected override IListPartPresenter CreateListPresenter()
        {
            return CreatePresenter<IAbsenceRequestListViewPresenter>();
        }

        protected override IDetailsPartPresenter CreateDetailsPresenter()
        {
            return CreatePresenter<IAbsenceRequestDetailsViewPresenter>();
        }

        /// <summary>
        /// Stays null until ShowSelectedDetails runs with a view that has a calendar part; if the
        /// view never has one, every calendar call is skipped through the null-conditional
        /// operators.
        /// </summary>
        private IAbsenceRequestCalendarDetailsViewPresenter _calendarPresenter;

        /// <summary>
        /// Beside the details, the calendar shows the selected request's employee's days.
        /// </summary>
        protected override void ShowSelectedDetails()
        {
            // The base details are shown first, so the calendar follows the same selection.
            base.ShowSelectedDetails();
            // The calendar presenter is created once and bound to the view's calendar part; later
            // selections reuse it.
            if (_calendarPresenter == null && TypedView.CalendarDetailsView != null)
            {
                _calendarPresenter = CreatePresenter<IAbsenceRequestCalendarDetailsViewPresenter>();
                _calendarPresenter.View = TypedView.CalendarDetailsView;
            }

            // Passes null when there is no list presenter or no selected row, so the calendar is
            // told to show nothing rather than being skipped.
            _calendarPresenter?.ShowRequest(ListPresenter?.SelectedRowId);
        }

        /// <summary>A request decided in the assigned-absences tab shows its new status in the list.</summary>
        protected override void OnTabPresenterCreated(IViewPresenter presenter)
        {
            // Only the assigned-absences tab is wired; other tab presenters get no handler here.
            // The handler stays attached for the tab presenter's lifetime.
            if (presenter is IAbsenceRequestEmployeeAbsenceAssignedListViewPresenter assigned)
                assigned.RequestDecided += (sender, e) => ListPresenter?.RefreshView();
        }

        public override void Dispose()
        {
            // The calendar presenter is not created through the base hooks, so it is disposed here
            // before the base class cleans up its own parts.
            _calendarPresenter?.Dispose();
            base.Dispose();
        }
    }
}
