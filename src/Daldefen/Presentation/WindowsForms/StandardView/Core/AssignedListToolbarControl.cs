/*
 * Creates the seven buttons of the assigned-list toolbar through the base AddBarButton and keeps
 * them in public fields. The owning view wires their clicks and sets their captions, state and
 * images directly.
 */
using DevExpress.XtraBars;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Toolbar of an assigned list view: add, assign, remove assignment, select all, report,
    /// refresh and help.
    /// </summary>
    public class AssignedListToolbarControl : ToolbarControl
    {
        public BarButtonItem btnAdd;
        public BarButtonItem btnAssign;
        public BarButtonItem btnRemoveAssign;
        public BarButtonItem btnSelectAllAssign;
        public BarButtonItem btnReport;
        public BarButtonItem btnRefresh;
        public BarButtonItem btnHelp;

        public AssignedListToolbarControl()
        {
            btnAdd = AddBarButton("btnAdd", "Dodaj", 0);
            btnAssign = AddBarButton("btnAssign", "Przypisz", 1);
            btnRemoveAssign = AddBarButton("btnRemoveAssign", "Usuń przypisanie", 2);
            btnSelectAllAssign = AddBarButton("btnSelectAllAssign", "Zaznacz wszystko", 3);
            // Report gets an extra true argument, and Help is aligned to the right end of the bar.
            btnReport = AddBarButton("btnReport", "Raport", 4, null, true);
            btnRefresh = AddBarButton("btnRefresh", "Odśwież", 5);
            btnHelp = AddBarButton("btnHelp", "Pomoc", 6, null, false, BarItemLinkAlignment.Right);
        }
    }
}
