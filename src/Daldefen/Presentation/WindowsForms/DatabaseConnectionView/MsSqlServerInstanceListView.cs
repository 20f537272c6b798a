using Dratara.Application.Views.DatabaseConnectionView;
using Dratara.Presentation.WindowsForms.StandardView.Core.Dialog;

namespace Dratara.Presentation.WindowsForms.DatabaseConnectionView
{
    /// <summary>
    /// Picks one of the names the presenter lists.
    /// </summary>
    public class MsSqlServerInstanceListView : SelectListDialogView, IMsSqlServerInstanceListView
    {
        public MsSqlServerInstanceListView()
        {
            Name = "MsSqlServerInstanceListView";
            Caption = "Serwery baz danych";
        }
    }
}
