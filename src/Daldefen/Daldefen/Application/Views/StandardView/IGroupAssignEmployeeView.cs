/*
 * Assignment screen that places employees in a group. It shows a grid of CheckableEmployee rows
 * with captioned columns, gives access to the selected rows and shows a confirmation dialog.
 * ShowConfirmationDialog returns a ConfirmationResult, and the four confirmation button captions
 * are set through their own properties.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IGroupAssignEmployeeView : IAssignView
    {
        new IGroupAssignEmployeeViewEvents EventsHandler { get; set; }
        string GridColumnCheckedCaption { get; set; }
        string GridColumnDaldefenIDCaption { get; set; }
        string GridColumnLastNameCaption { get; set; }
        string GridColumnFirstNameCaption { get; set; }
        string GridColumnGroupNameCaption { get; set; }
        string GridColumnCalendarNameCaption { get; set; }
        string GridColumnDescriptionCaption { get; set; }
        string ConfirmationButtonYes { get; set; }
        string ConfirmationButtonYesToAll { get; set; }
        string ConfirmationButtonNo { get; set; }
        string ConfirmationButtonNoToAll { get; set; }
        void FillControls(List<CheckableEmployee> employees);
        void InitColumns();
        ConfirmationResult ShowConfirmationDialog(string title, string message);
        CheckableEmployee GetSelectedRow();
        /// <summary>
        /// GetSelectedRow returns a single row, while GetSelectedRows returns an array for a
        /// selection of several rows.
        /// </summary>
        CheckableEmployee[] GetSelectedRows();
    }
}
