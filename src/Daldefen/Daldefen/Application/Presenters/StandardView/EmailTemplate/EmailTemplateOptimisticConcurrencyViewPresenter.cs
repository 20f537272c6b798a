/*
 * Presents the optimistic-concurrency view for email templates. The inherited base presenter runs
 * the conflict handling. This class supplies only two things: how to load a template by id through
 * the server proxy, and how to hand the three versions of the record to the typed view. Instances
 * are built through the static creator callback, because the constructor is protected.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmailTemplate
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmailTemplateOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<IEmailTemplateOptimisticConcurrencyView, EmailTemplate>, IEmailTemplateOptimisticConcurrencyViewPresenter, IOptimisticConcurrencyViewEvents
    {
        protected EmailTemplateOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Factory that the presenter manager can call with the service provider and the
        /// run-parameter string. The constructor is protected, so outside the class hierarchy this
        /// is the only way to create the presenter.
        /// </summary>
        public static IEmailTemplateOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmailTemplateOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Looked up through the server proxy on every access, so no service reference is kept
        /// between calls.
        /// </summary>
        private IEmailTemplateProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmailTemplateProxyService>();

        protected override EmailTemplate GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        /// <summary>
        /// The original, current and stored templates go to the view unchanged; this presenter
        /// neither compares nor merges them.
        /// </summary>
        protected override void FillControls(EmailTemplate orginal, EmailTemplate current, EmailTemplate stored)
        {
            TypedView.FillControls(orginal, current, stored);
        }
    }
}
