/*
 * Defines the list of work norms for the employee set through MasterEmployeeId. The presenter
 * fills the rows and sets column captions and the null texts for empty start and end dates. It can
 * also get a DevExpress IPrintable to print the grid.
 */
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeWorkNormListView : IListView
    {
        new IEmployeeWorkNormListViewEvents EventsHandler { get; set; }
        bool CanAdd { get; set; }
        int MasterEmployeeId { get; set; }
        string GridColumnStartDateCaption { get; set; }
        string GridColumnEndDateCaption { get; set; }
        string GridColumnTimeNormCaption { get; set; }
        string GridColumnStartDateNullText { get; set; }
        string GridColumnEndDateNullText { get; set; }
        void AddButtonClickEventHandlerExecute();
        void FillControls(IList<EmployeeWorkNorm> employeeWorkNorms);
        void SetControlsAsDisabled();
        IPrintable GetReportView();
    }
}
