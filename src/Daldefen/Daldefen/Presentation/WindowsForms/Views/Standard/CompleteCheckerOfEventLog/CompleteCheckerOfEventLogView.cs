/*
 * Lists the days of a date range whose event log is incomplete, in the shared date-range list
 * view, with no extra parameters. Only the name, the caption and three grid columns are set here.
 */
using Dratara.Daldefen.Application.Views.StandardView.CompleteCheckerOfEventLog;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.CompleteCheckerOfEventLog
{
    /// <summary>
    /// The days of a date range whose event log is incomplete (an entry without exit and the like).
    /// </summary>
    public class CompleteCheckerOfEventLogView : DateRangeListView, ICompleteCheckerOfEventLogView
    {
        public CompleteCheckerOfEventLogView()
        {
            Name = "CompleteCheckerOfEventLogView";
            Caption = "Kompletność rejestru zdarzeń";
        }

        protected override void InitGridColumns()
        {
            // The columns are ordered 1 to 3 by the second argument, and the description gets the
            // widest column at 350.
            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeDisplayName", 1).Caption("Pracownik").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Date", 2).Caption("Dzień").Width(90));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption("Opis").Width(350));
        }
    }
}
