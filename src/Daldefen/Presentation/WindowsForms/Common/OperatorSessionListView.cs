using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The sessions of the operators: who worked where and when. Sessions are only viewed, so
    /// the list offers refresh and report.
    /// </summary>
    public class OperatorSessionListView : ListView, Dratara.Application.Views.StandardView.Common.IOperatorSessionListView
    {
        public OperatorSessionListView()
        {
            AddButtonVisibility = EditButtonVisibility = DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        public void FillControls(Dratara.Domain.Security.Entities.OperatorSession[] sessions)
        {
            DataSource = new System.Collections.Generic.List<Dratara.Domain.Security.Entities.OperatorSession>(sessions ?? new Dratara.Domain.Security.Entities.OperatorSession[0]);
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("OperatorName", 1).Caption("Operator").Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Workstation", 2).Caption("Stanowisko").Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("StartDate", 3).Caption("Początek").Width(130));
            AddColumnToGrid(GridControlHelper.CreateColumn("EndDate", 4).Caption("Koniec").Width(130));
        }

        /// <summary>A session is opened by looking at it; double-click does not edit it.</summary>
        public override void OnMouseDoubleClick()
        {
            OnSelectedRowChanged();
        }
    }
}
