/*
 * Shows one e-mail template read-only in a details pane. The base DetailsViewPresenter loads the
 * template by id through GetEntityById, which goes to the e-mail template proxy service, and
 * FillControls passes it unchanged to the typed view. LocalizeView adds the template-specific
 * labels after the base texts.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmailTemplate
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmailTemplateDetailsViewPresenter : DetailsViewPresenter<IEmailTemplateDetailsView, EmailTemplate>, IEmailTemplateDetailsViewPresenter, IEmailTemplateDetailsViewEvents
    {
        /// <summary>
        /// Protected; instances come from PresenterCreatorCallback.
        /// </summary>
        protected EmailTemplateDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmailTemplateDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmailTemplateDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Labels and group captions come from EmailTemplateLocalization, after the base
            // captions are set.
            TypedView.LabelName = EmailTemplateLocalization.NameText;
            TypedView.LabelSubject = EmailTemplateLocalization.SubjectText;
            TypedView.GroupBodyText = EmailTemplateLocalization.BodyText;
            TypedView.GroupGeneralText = EmailTemplateLocalization.GroupGeneralText;
        }

        /// <summary>
        /// Fetched from the server proxy on each access.
        /// </summary>
        private IEmailTemplateProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmailTemplateProxyService>();

        /// <summary>
        /// Returns whatever the proxy gives for the id, null included.
        /// </summary>
        protected override EmailTemplate GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(EmailTemplate entity)
        {
            TypedView.FillControls(entity);
        }

        /// <summary>
        /// Test command simply reloads the pane.
        /// </summary>
        public void OnTestCommand()
        {
            OnRefreshCommand();
        }
    }
}
