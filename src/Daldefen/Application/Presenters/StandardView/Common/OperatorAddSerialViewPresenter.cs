namespace Dratara.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class OperatorAddSerialViewPresenter : DialogViewPresenter<IOperatorAddSerialView>, IOperatorAddSerialViewPresenter, IOperatorAddSerialViewEvents
    {
        protected OperatorAddSerialViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOperatorAddSerialViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OperatorAddSerialViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected IOperatorAddSerialView TypedView => (IOperatorAddSerialView)(object)View;

        public void OnTestCommand()
        {
            View.HideInfo();
        }

        public void OnNameByPatternChangedCommand()
        {
            View.HideInfo();
        }

        public void OnLoginByPatternChangedCommand()
        {
            View.HideInfo();
        }

        public void OnAuthenticationModeChanged()
        {
            View.HideInfo();
        }

        public virtual void OnOkCommand()
        {
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }
    }
}
