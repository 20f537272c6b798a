using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.DatabaseConnectionView
{
    /// <summary>
    /// Brings the database schema up to date; the presenter reports the progress and the log
    /// (from any thread).
    /// </summary>
    public interface IDatabaseSchemaMigrationView : IDialogView
    {
        void FillControls(string message, string details);
        void SetProgress(int percent);
        void AddLogMessage(string message);
        void SetButtonsEnabled(bool enabled);
    }
}
