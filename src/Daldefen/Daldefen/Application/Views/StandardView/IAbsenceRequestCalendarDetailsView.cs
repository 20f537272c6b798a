/*
 * Calendar details of an absence request. FillDays shows DayBase entries together with the
 * calculated work history over a date range. A button shows or hides the employee's calendar days.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceRequestCalendarDetailsView : IDetailsView
    {
        new IAbsenceRequestCalendarDetailsViewEvents EventsHandler { get; set; }
        void AdjustAutoScroll();
        void FillDays(IList<DayBase> calendarDays, TaWorkHistoryWrapper calculationResults);
        void FillCalendarDateRange(DateTime startDate, DateTime endDate);
        /// <summary>
        /// The button text can be read back as well as set.
        /// </summary>
        string ButtonShowHideEmployeeCalendarDaysText { get; set; }
    }
}
