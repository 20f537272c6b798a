/*
 * Contract for a totals view that is filled from a TotalBottomSums value and hands out its content
 * as a DevExpress IPrintable for printing.
 */
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;

namespace Dratara.Daldefen.Application.Views.StandardView.WorkHistoryAttendances.TotalSums
{
    public interface ITotalSumsBottomListView : ITotalSumsBottomListViewLocalizableElements
    {
        void FillControls(TotalBottomSums workHistory);
        DevExpress.XtraPrinting.IPrintable GetReportView();
    }
}
