/*
 * Presenter for the e-mail account settings details view. It holds no state, and its test, edit,
 * delete and print commands all only re-run the base class's OnRefreshCommand, so each one simply
 * reloads the view.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.ImportSystem.AutoImportSendMail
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

    public class EmailAccountConfigDetailsViewPresenter : StandardViewPresenter<IEmailAccountConfigDetailsView>, IEmailAccountConfigDetailsViewPresenter, IEmailAccountConfigDetailsViewEvents
    {
        protected EmailAccountConfigDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Public factory entry point; the constructor is protected, so instances are made only
        /// here or in subclasses.
        /// </summary>
        public static IEmailAccountConfigDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmailAccountConfigDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Runs OnRefreshCommand from the base presenter; the edit, delete and print commands below
        /// do the same.
        /// </summary>
        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        public void OnEditCommand()
        {
            OnRefreshCommand();
        }

        public void OnDeleteCommand()
        {
            OnRefreshCommand();
        }

        public void OnPrintCommand()
        {
            OnRefreshCommand();
        }
    }
}
