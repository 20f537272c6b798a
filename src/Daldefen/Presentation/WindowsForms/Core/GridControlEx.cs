using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// The program's grid control: its default view is a GridViewEx.
    /// </summary>
    public class GridControlEx : GridControl
    {
        protected override BaseView CreateDefaultView()
        {
            return new GridViewEx(this);
        }
    }
}
