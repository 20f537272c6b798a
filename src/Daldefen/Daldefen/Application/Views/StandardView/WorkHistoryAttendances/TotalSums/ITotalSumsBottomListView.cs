using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Entities.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Daldefen.Application.Views.StandardView.WorkHistoryAttendances.TotalSums
{
    public interface ITotalSumsBottomListView : ITotalSumsBottomListViewLocalizableElements
    {
        void FillControls(TotalBottomSums workHistory);
        DevExpress.XtraPrinting.IPrintable GetReportView();
    }
}
