/*
 * Builds the toolbar that a details view docks above its content: five buttons created in a fixed
 * order, with Help aligned to the right and hidden until a caller shows it. Every public property
 * reads or writes one button's caption, raster image or visibility directly on that button.
 * Nothing is cached, so a change made here and a change made on the public button field are the
 * same change.
 */
using System.Drawing;
using DevExpress.XtraBars;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Toolbar of a details view: edit, delete, print, refresh and help.
    /// </summary>
    public class DetailsToolbarControl : ToolbarControl
    {
        /// <summary>
        /// The button fields are public, so a view can attach click handlers to them and set any
        /// other option the properties below do not cover.
        /// </summary>
        public BarButtonItem btnEdit;
        public BarButtonItem btnDelete;
        public BarButtonItem btnPrint;
        public BarButtonItem btnRefresh;
        public BarButtonItem btnHelp;

        /// <summary>
        /// The captions passed here are only the defaults; the Caption properties below replace
        /// them on the same buttons.
        /// </summary>
        public DetailsToolbarControl()
        {
            // The number passed to AddBarButton rises from 0 to 4 in the order the buttons are
            // created; the other arguments are passed as ToolbarControl's AddBarButton defines
            // them.
            btnEdit = AddBarButton("btnEdit", "Edytuj", 0);
            btnDelete = AddBarButton("btnDelete", "Usuń", 1);
            btnPrint = AddBarButton("btnPrint", "Drukuj", 2, null, true);
            btnRefresh = AddBarButton("btnRefresh", "Odśwież", 3, null, true);
            // Help is the only button placed with right alignment, so it stands apart from the
            // four command buttons.
            btnHelp = AddBarButton("btnHelp", "Pomoc", 4, null, false, BarItemLinkAlignment.Right);
            // Help is created but hidden; only setting HelpButtonVisibility shows it.
            btnHelp.Visibility = BarItemVisibility.Never;
        }

        public string EditButtonCaption
        {
            get { return btnEdit.Caption; }
            set { btnEdit.Caption = value; }
        }

        /// <summary>
        /// Reads and writes ImageOptions.Image, the raster image, and not an SVG image.
        /// </summary>
        public Image EditButtonGlyph
        {
            get { return btnEdit.ImageOptions.Image; }
            set { btnEdit.ImageOptions.Image = value; }
        }

        /// <summary>
        /// Writing Never here hides the button completely; the details view's SetCommandState can
        /// hide it too but never shows it again.
        /// </summary>
        public BarItemVisibility EditButtonVisibility
        {
            get { return btnEdit.Visibility; }
            set { btnEdit.Visibility = value; }
        }

        public string DeleteButtonCaption
        {
            get { return btnDelete.Caption; }
            set { btnDelete.Caption = value; }
        }

        public Image DeleteButtonGlyph
        {
            get { return btnDelete.ImageOptions.Image; }
            set { btnDelete.ImageOptions.Image = value; }
        }

        public BarItemVisibility DeleteButtonVisibility
        {
            get { return btnDelete.Visibility; }
            set { btnDelete.Visibility = value; }
        }

        public string PrintButtonCaption
        {
            get { return btnPrint.Caption; }
            set { btnPrint.Caption = value; }
        }

        public Image PrintButtonGlyph
        {
            get { return btnPrint.ImageOptions.Image; }
            set { btnPrint.ImageOptions.Image = value; }
        }

        public BarItemVisibility PrintButtonVisibility
        {
            get { return btnPrint.Visibility; }
            set { btnPrint.Visibility = value; }
        }

        public string RefreshButtonCaption
        {
            get { return btnRefresh.Caption; }
            set { btnRefresh.Caption = value; }
        }

        public Image RefreshButtonGlyph
        {
            get { return btnRefresh.ImageOptions.Image; }
            set { btnRefresh.ImageOptions.Image = value; }
        }

        public BarItemVisibility RefreshButtonVisibility
        {
            get { return btnRefresh.Visibility; }
            set { btnRefresh.Visibility = value; }
        }

        public string HelpButtonCaption
        {
            get { return btnHelp.Caption; }
            set { btnHelp.Caption = value; }
        }

        /// <summary>
        /// Like the other Glyph properties, it sets the raster image of the Help button only.
        /// </summary>
        public Image HelpButtonGlyph
        {
            get { return btnHelp.ImageOptions.Image; }
            set { btnHelp.ImageOptions.Image = value; }
        }

        public BarItemVisibility HelpButtonVisibility
        {
            get { return btnHelp.Visibility; }
            set { btnHelp.Visibility = value; }
        }
    }
}
