using System.Linq;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeCalendarListView : IListView
    {
        new IEmployeeCalendarListViewEvents EventsHandler { get; set; }
        bool CanAdd { get; set; }
        int MasterEmployeeId { get; set; }
        void AddButtonClickEventHandlerExecute();
        void FillControls(System.Collections.Generic.IList<EmployeeCalendar> employeeCalendars);
        void SetControlsAsDisabled();
        DevExpress.XtraPrinting.IPrintable GetReportView();
        string GridColumnYearCaption { get; set; }
        string GridColumnCalendarCaption { get; set; }
    }
}
