namespace Dratara.Daldefen.Application.Presenters.StandardView.Terminal
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// The operator chooses the type of a new terminal; OK ends the dialog with Success and the
    /// caller reads the choice from the view.
    /// </summary>
    public class TeminalTypeSelectorViewPresenter : DialogViewPresenter<ITeminalTypeSelectorView>, ITeminalTypeSelectorViewPresenter, IDialogViewEvents
    {
        protected TeminalTypeSelectorViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ITeminalTypeSelectorViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new TeminalTypeSelectorViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        ITeminalTypeSelectorView ITeminalTypeSelectorViewPresenter.View => (ITeminalTypeSelectorView)(object)View;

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
