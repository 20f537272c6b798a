using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core.Dialog;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Shows how the automatic import of events went: a summary above the log; OK closes it.
    /// </summary>
    public class AutoImportEventResultsView : MessageDialogView, IAutoImportEventResultsView
    {
        public AutoImportEventResultsView()
        {
            Name = "AutoImportEventResultsView";
            Caption = "Wyniki automatycznego importu zdarzeń";
            btnOK.Text = "Zamknij";
        }
    }
}
