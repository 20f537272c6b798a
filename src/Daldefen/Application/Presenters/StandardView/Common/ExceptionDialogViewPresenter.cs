using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Presenter of a dialog that tells of an exception (the dialog's parameters): it shows the
    /// message and the details; OK and Cancel end it with the results the caller expects.
    /// </summary>
    public abstract class ExceptionDialogViewPresenter<TView> : DialogViewPresenter<TView>, IDialogViewEvents
        where TView : IBaseView
    {
        protected ExceptionDialogViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The dialog shows no system object.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected abstract object OkResult { get; }

        protected abstract object CancelResult { get; }

        protected abstract void FillControls(string message, string details);

        public override void FillView()
        {
            Exception exception = Parameters as Exception;
            if (exception == null)
                FillControls(Parameters?.ToString() ?? string.Empty, string.Empty);
            else
                FillControls(exception.Message, exception.ToString());
        }

        public void OnOkCommand()
        {
            CloseDialog(OkResult);
        }

        public void OnCancelCommand()
        {
            CloseDialog(CancelResult);
        }
    }
}
