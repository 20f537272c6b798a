/*
 * Presenter for a view that reads a credential's card number. It adds nothing to
 * StandardViewPresenter but a system object code of zero and a static creator callback. The
 * constructor is protected, so code outside the class and its subclasses builds instances only
 * through PresenterCreatorCallback.
 */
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

    public class CredentialAuthenticationFactorCardNumberReadViewPresenter : StandardViewPresenter<ICredentialAuthenticationFactorCardNumberReadView>, ICredentialAuthenticationFactorCardNumberReadViewPresenter
    {
        protected CredentialAuthenticationFactorCardNumberReadViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Returns the interface, not the class, so callers depend only on
        /// ICredentialAuthenticationFactorCardNumberReadViewPresenter.
        /// </summary>
        public static ICredentialAuthenticationFactorCardNumberReadViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CredentialAuthenticationFactorCardNumberReadViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;
    }
}
