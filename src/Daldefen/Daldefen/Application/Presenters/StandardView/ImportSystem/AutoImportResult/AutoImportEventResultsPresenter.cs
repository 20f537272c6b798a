/*
 * Displays, in a dialog, the message and details that the automatic event import runner last
 * stored in its static LastMessage and LastDetails. The values are read when the view is filled,
 * so the dialog shows whatever the most recent run left there, and both buttons only close it with
 * a result.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.ImportSystem.AutoImportResult
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Synchronization;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// Shows the last automatic import's result and log; OK closes it.
    /// </summary>
    public class AutoImportEventResultsPresenter : DialogViewPresenter<IAutoImportEventResultsView>, IAutoImportEventResultsPresenter, IDialogViewEvents
    {
        protected AutoImportEventResultsPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Only way to create the presenter from outside, since the constructor is protected.
        /// </summary>
        public static IAutoImportEventResultsPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AutoImportEventResultsPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Before any run both values are null: the message falls back to a fixed Polish notice
        /// that the import has not run yet, and the details fall back to an empty string.
        /// </summary>
        public override void FillView()
        {
            ((IAutoImportEventResultsView)View).FillControls(
                AutomaticImportOfDaldefenEventRunner.LastMessage ?? "Automatyczny import zdarzeń nie był jeszcze uruchomiony.",
                AutomaticImportOfDaldefenEventRunner.LastDetails ?? string.Empty);
        }

        public void OnOkCommand()
        {
            CloseDialog(EditViewDialogResult.Success);
        }

        public void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }
    }
}
