using DevExpress.XtraBars;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Toolbar of a list view: add, edit, delete, select all, report and refresh. The list view
    /// turns the clicks into commands for its presenter.
    /// </summary>
    public class ListToolbarControl : ToolbarControl
    {
        public BarButtonItem btnAdd;
        public BarButtonItem btnEdit;
        public BarButtonItem btnDelete;
        public BarButtonItem btnSelectAll;
        public BarButtonItem btnReport;
        public BarButtonItem btnRefresh;
        public BarButtonItem btnHelp;

        public ListToolbarControl()
        {
            btnAdd = AddBarButton("btnAdd", "Dodaj", 0);
            btnEdit = AddBarButton("btnEdit", "Edytuj", 1);
            btnDelete = AddBarButton("btnDelete", "Usuń", 2);
            btnSelectAll = AddBarButton("btnSelectAll", "Zaznacz wszystko", 3);
            btnReport = AddBarButton("btnReport", "Raport", 4, null, true);
            btnRefresh = AddBarButton("btnRefresh", "Odśwież", 5, null, true);
            btnHelp = AddBarButton("btnHelp", "Pomoc", 6, null, false, BarItemLinkAlignment.Right);
            btnSelectAll.Visibility = BarItemVisibility.Never;
            btnHelp.Visibility = BarItemVisibility.Never;
            btnReport.ItemClick += (s, e) => ReportButtonClick?.Invoke(s, e);
        }

        /// <summary>Raised on a click on the report button, beside the list view's command.</summary>
        public event ItemClickEventHandler ReportButtonClick;
    }
}
