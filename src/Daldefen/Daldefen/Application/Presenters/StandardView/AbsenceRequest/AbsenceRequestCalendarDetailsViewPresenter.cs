/*
 * Shows the calendar of a request's employee over the whole months the request covers. The view
 * can show or hide the plain calendar days, open the absence-day editor, or clear the absences on
 * the request's days. _request and _hideCalendarDays are the only state. Every command ends in
 * FillDays, which recalculates the work history from the server, so the view always reflects fresh
 * data.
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
    using Dratara.Daldefen.Application.Presenters.StandardView.EmployeeAbsenceDay;
    using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
    using Dratara.Daldefen.Application.Services.CalculationEngine.DrataraTaCalculationEngine;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class AbsenceRequestCalendarDetailsViewPresenter : StandardViewPresenter<IAbsenceRequestCalendarDetailsView>, IAbsenceRequestCalendarDetailsViewPresenter, IAbsenceRequestCalendarDetailsViewEvents
    {
        protected AbsenceRequestCalendarDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAbsenceRequestCalendarDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AbsenceRequestCalendarDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Null until ShowRequest loads one, or after it is given a null or unknown ID. From and To
        /// read it directly, so they are used only after FillDays has checked it.
        /// </summary>
        private EmployeeAbsenceRequest _request;

        /// <summary>
        /// False by default, so calendar days are shown until the hide command runs.
        /// </summary>
        private bool _hideCalendarDays;

        private IServerProxy ServerProxy => Services.GetService<IServerProxy>();

        /// <summary>The whole months of the request.</summary>
        private DateTime From => new DateTime(_request.StartDate.Year, _request.StartDate.Month, 1);

        /// <summary>
        /// From the last month's first day, add one month and subtract one day. Example: a request
        /// from 15 March to 3 April gives From = 1 March and To = 30 April.
        /// </summary>
        private DateTime To => new DateTime(_request.EndDate.Year, _request.EndDate.Month, 1).AddMonths(1).AddDays(-1);

        public void ShowRequest(int? requestId)
        {
            _request = requestId == null ? null : ServerProxy.GetService<IEmployeeAbsenceRequestProxyService>().GetById(requestId.Value);
            FillDays();
        }

        /// <summary>The employee's calendar days (unless hidden) and absences over the request's months.</summary>
        private void FillDays()
        {
            // Without a view nothing is drawn, but the request stays loaded for a later fill.
            if (View == null)
                return;
            // A missing request, a missing start date, or an end before the start gives an empty
            // list with no history, and the range is not calculated.
            if (_request == null || _request.StartDate == default(DateTime) || _request.EndDate < _request.StartDate)
            {
                TypedView.FillDays(new List<DayBase>(), null);
                return;
            }

            // The history service is created anew on each fill, for the employee and the whole
            // month range.
            TaWorkHistoryWrapper history = new TaWorkHistoryService().Calculate(ServerProxy, _request.EmployeeID, From, To);
            TypedView.FillCalendarDateRange(From, To);
            // When hidden, only the absence days are shown, cast to the common DayBase type.
            // Otherwise the calendar days with absences merged in are shown.
            TypedView.FillDays(_hideCalendarDays ? history.InputEmployeeAbsenceDays.Cast<DayBase>().ToList() : history.InputEmployeeCalendarDaysWithAbsences, history);
            TypedView.AdjustAutoScroll();
        }

        public void OnShowEmployeeCalendarDaysCommand()
        {
            _hideCalendarDays = false;
            FillDays();
        }

        public void OnHideEmployeeCalendarDaysCommand()
        {
            _hideCalendarDays = true;
            FillDays();
        }

        /// <summary>Opens the absence-days dialog of the request's employee on the request's days.</summary>
        public void OnEditCommand()
        {
            if (_request == null)
                return;
            IDialogPresenter dialog = (IDialogPresenter)Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeAbsenceDayEditViewPresenter>();
            // The callback refills the calendar whatever the dialog's result. The dialog opens on
            // the request's first day.
            dialog.ShowDialog(result => FillDays(), new EmployeeAbsenceDayEditViewParameters { EmployeeID = _request.EmployeeID, From = From, To = To, SelectedDay = _request.StartDate }, View);
        }

        /// <summary>Takes the absences off the request's days, after confirmation.</summary>
        public void OnDeleteCommand()
        {
            if (_request == null || !Services.GetService<IViewLoader>().QueryConfirmation(
                string.Format("Usunąć nieobecności pracownika od {0:dd.MM.yyyy} do {1:dd.MM.yyyy}?", _request.StartDate, _request.EndDate), "Usuwanie"))
                return;
            // The days are the inclusive range from start to end. Example: 15 to 17 March gives a
            // difference of 2 days, plus one, so three dates: 15, 16 and 17. Only the employee's
            // absences are removed; the request itself is left in place.
            EmployeeAbsenceDayEditViewPresenter.Unassign(ServerProxy.GetService<IEmployeeAbsenceProxyService>(), _request.EmployeeID,
                Enumerable.Range(0, (_request.EndDate.Date - _request.StartDate.Date).Days + 1).Select(i => _request.StartDate.Date.AddDays(i)));
            FillDays();
        }

        /// <summary>The calendar is printed from the current data, so it is read again first.</summary>
        public void OnPrintCommand()
        {
            // Loading by the same ID refreshes _request and then refills. With no request, it
            // stays null and the view is emptied.
            ShowRequest(_request?.ID);
        }
    }
}
