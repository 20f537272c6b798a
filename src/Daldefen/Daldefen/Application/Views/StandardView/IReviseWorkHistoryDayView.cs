/*
 * Defines an edit view for one EmployeeCalendarDay. FillControls takes a name and an int color
 * together with the day, while the Color getter returns a string. The view exposes the from and to
 * dates of the definition as DateTime values.
 */
using System;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IReviseWorkHistoryDayView : IEditView
    {
        new IReviseWorkHistoryDayViewEvents EventsHandler { get; set; }
        string LabelCode { set; }
        string LabelColor { set; }
        string LabelDescription { set; }
        string LabelDateOfDefinitionFrom { set; }
        string LabelDateOfDefinitionTo { set; }
        string GroupGeneralText { set; }
        void FillControls(string taName, int taColor, EmployeeCalendarDay employeeCalendarDay);
        string Code { get; }
        string Color { get; }
        string Description { get; }
        DateTime DateOfDefinitionFrom { get; }
        DateTime DateOfDefinitionTo { get; }
        /// <summary>
        /// This command is declared on the view itself, because IReviseWorkHistoryDayViewEvents
        /// adds no members.
        /// </summary>
        void OnTestCommand();
    }
}
