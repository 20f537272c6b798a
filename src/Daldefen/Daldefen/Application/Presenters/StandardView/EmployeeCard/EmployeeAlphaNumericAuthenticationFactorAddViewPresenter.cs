namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCard
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmployeeAlphaNumericAuthenticationFactorAddViewPresenter : DialogViewPresenter<IEmployeeAlphaNumericAuthenticationFactorAddView>, IEmployeeAlphaNumericAuthenticationFactorAddViewPresenter, IEmployeeAlphaNumericAuthenticationFactorAddViewEvents
    {
        protected EmployeeAlphaNumericAuthenticationFactorAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeAlphaNumericAuthenticationFactorAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeAlphaNumericAuthenticationFactorAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected IEmployeeAlphaNumericAuthenticationFactorAddView TypedView => (IEmployeeAlphaNumericAuthenticationFactorAddView)(object)View;

        public int AddedRowId { get; private set; }

        public virtual void OnOkCommand()
        {
            CloseDialog(AddViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(AddViewDialogResult.Canceled);
        }
    }
}
