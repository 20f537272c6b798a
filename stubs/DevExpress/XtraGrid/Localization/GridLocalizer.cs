// Stand-in for DevExpress.XtraGrid.Localization.GridLocalizer of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Localization
{
    /// <summary>Texts of the grid's own menus and prompts; a subclass gives translations.</summary>
    public class GridLocalizer
    {
        private static GridLocalizer _active = new GridLocalizer();

        public static GridLocalizer Active
        {
            get => _active;
            set => _active = value ?? new GridLocalizer();
        }

        public virtual string Language => "English";

        public virtual string GetLocalizedString(GridStringId id) => id.ToString();
    }
}
