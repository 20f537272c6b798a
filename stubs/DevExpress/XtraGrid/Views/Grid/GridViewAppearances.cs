// Stand-in for DevExpress.XtraGrid.Views.Grid.GridViewAppearances of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();

        public AppearanceObject EvenRow { get; } = new AppearanceObject();

        public AppearanceObject OddRow { get; } = new AppearanceObject();

        public AppearanceObject FocusedRow { get; } = new AppearanceObject();

        public AppearanceObject FocusedCell { get; } = new AppearanceObject();

        public AppearanceObject SelectedRow { get; } = new AppearanceObject();

        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();

        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();

        public AppearanceObject FooterPanel { get; } = new AppearanceObject();

        public AppearanceObject GroupRow { get; } = new AppearanceObject();

        public AppearanceObject GroupFooter { get; } = new AppearanceObject();

        public AppearanceObject GroupPanel { get; } = new AppearanceObject();

        public AppearanceObject Preview { get; } = new AppearanceObject();

        public AppearanceObject Empty { get; } = new AppearanceObject();

        public AppearanceObject HorzLine { get; } = new AppearanceObject();

        public AppearanceObject VertLine { get; } = new AppearanceObject();

        public AppearanceObject ViewCaption { get; } = new AppearanceObject();

        public AppearanceObject TopNewRow { get; } = new AppearanceObject();

        public AppearanceObject BandPanel { get; } = new AppearanceObject();

        public AppearanceObject HotTrackedRow { get; } = new AppearanceObject();

        public AppearanceObject FilterPanel { get; } = new AppearanceObject();

        public AppearanceObject RowSeparator { get; } = new AppearanceObject();

        public AppearanceObject DetailTip { get; } = new AppearanceObject();

        public AppearanceObject FixedLine { get; } = new AppearanceObject();
    }
}
