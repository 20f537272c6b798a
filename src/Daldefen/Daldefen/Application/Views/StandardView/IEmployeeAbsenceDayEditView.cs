/*
 * Contract for the screen that assigns absence types to selected days. The presenter fills it with
 * calculation results, calendar day types, a date range, pre-selected days and absence types. It
 * then reads back the chosen absence type and dates, while EventsHandler reports assign and
 * unassign actions. Captions for menus, the rule definition form and grid columns are set through
 * string properties.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeAbsenceDayEditView : IEditView
    {
        /// <summary>
        /// Declared with new, so holders get the assign and unassign commands without a cast.
        /// </summary>
        new IEmployeeAbsenceDayEditViewEvents EventsHandler { get; set; }
        void FillControls(TaWorkHistoryWrapper calculationResults);
        void FillCalendarDayTypes(IList<CalendarDayType> calendarDayTypes);
        void FillDateRange(DateTime startDate, DateTime endDate);
        void SelectDays(IList<DateTime> days);
        void FillAbsenceTypes(IList<AbsenceType> absenceTypes);
        AbsenceType SelectedAbsenceType { get; }
        IList<DateTime> SelectedDates { get; }
        /// <summary>
        /// Takes an absence type and a day count and returns text; it is the only method here that
        /// produces a value from its arguments.
        /// </summary>
        string GetComment(AbsenceType absenceType, int selectedDays);
        string ContextMenuItemUnassignDaysText { get; set; }
        string MenuItemSelectDaysText { set; }
        string MenuItemClearSelectionText { set; }
        string MenuItemSelectAllText { set; }
        string MenuItemSelectMondayToFridayText { set; }
        string MenuItemSelectWeekendsText { set; }
        string MenuItemSelectByRuleText { set; }
        string ToolTipAssignEmployeeAbsenceDayTypeText { set; }
        string GroupAbsenceTypesText { set; }
        string GroupCalendarDayTypesText { set; }
        string FormRuleDefinitionCaption { get; set; }
        string FormRuleDefinitionLabelFromText { get; set; }
        string FormRuleDefinitionLabelFromTo { get; set; }
        string FormRuleDefinitionButtonOK { get; set; }
        string FormRuleDefinitionButtonCancel { get; set; }
        string AssignButtonCaption { get; set; }
        string RemoveAssignButtonCaption { get; set; }
        string GridColumnNameCaption { set; }
        string GridColumnCodeCaption { set; }
        string GridColumnColorCaption { set; }
    }
}
