using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Shows how the automatic import of events went; OK is raised on IDialogViewEvents.
    /// </summary>
    public interface IAutoImportEventResultsView : IView
    {
        void FillControls(string message, string details);
    }
}
