using System.Drawing;
using DevExpress.XtraBars;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Toolbar of a details view: edit, delete, print, refresh and help.
    /// </summary>
    public class DetailsToolbarControl : ToolbarControl
    {
        public BarButtonItem btnEdit;
        public BarButtonItem btnDelete;
        public BarButtonItem btnPrint;
        public BarButtonItem btnRefresh;
        public BarButtonItem btnHelp;

        public DetailsToolbarControl()
        {
            btnEdit = AddBarButton("btnEdit", "Edytuj", 0);
            btnDelete = AddBarButton("btnDelete", "Usuń", 1);
            btnPrint = AddBarButton("btnPrint", "Drukuj", 2, null, true);
            btnRefresh = AddBarButton("btnRefresh", "Odśwież", 3, null, true);
            btnHelp = AddBarButton("btnHelp", "Pomoc", 4, null, false, BarItemLinkAlignment.Right);
            btnHelp.Visibility = BarItemVisibility.Never;
        }

        public string EditButtonCaption
        {
            get { return btnEdit.Caption; }
            set { btnEdit.Caption = value; }
        }

        public Image EditButtonGlyph
        {
            get { return btnEdit.ImageOptions.Image; }
            set { btnEdit.ImageOptions.Image = value; }
        }

        public Image DeleteButtonGlyph
        {
            get { return btnDelete.ImageOptions.Image; }
            set { btnDelete.ImageOptions.Image = value; }
        }

        public BarItemVisibility EditButtonVisibility
        {
            get { return btnEdit.Visibility; }
            set { btnEdit.Visibility = value; }
        }

        public BarItemVisibility DeleteButtonVisibility
        {
            get { return btnDelete.Visibility; }
            set { btnDelete.Visibility = value; }
        }

        public BarItemVisibility PrintButtonVisibility
        {
            get { return btnPrint.Visibility; }
            set { btnPrint.Visibility = value; }
        }

        public BarItemVisibility RefreshButtonVisibility
        {
            get { return btnRefresh.Visibility; }
            set { btnRefresh.Visibility = value; }
        }

        public BarItemVisibility HelpButtonVisibility
        {
            get { return btnHelp.Visibility; }
            set { btnHelp.Visibility = value; }
        }
    }
}
