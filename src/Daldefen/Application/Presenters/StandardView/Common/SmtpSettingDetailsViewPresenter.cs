/*
 * Shows one SMTP account and lets the user send a test mail from it. GetEntityById reads the
 * account through the SMTP setting proxy service, and FillControls passes it to the typed view.
 * OnTestCommand takes the currently loaded Entity and sends through a new SmtpMailSender. Both
 * outcomes end in a message on the view; a failure is also logged and never leaves the handler.
 */
namespace Dratara.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Infrastructure.Mail;
    using Dratara.Domain.Common.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class SmtpSettingDetailsViewPresenter : DetailsViewPresenter<ISmtpSettingDetailsView, SmtpSetting>, ISmtpSettingDetailsViewPresenter, ISmtpSettingDetailsViewEvents
    {
        /// <summary>
        /// Protected, so instances come only from PresenterCreatorCallback or from a subclass.
        /// </summary>
        protected SmtpSettingDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ISmtpSettingDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new SmtpSettingDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved through the server proxy on every access and never kept in a field.
        /// </summary>
        private ISmtpSettingProxyService Proxy => Services.GetService<IServerProxy>().GetService<ISmtpSettingProxyService>();

        protected override SmtpSetting GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(SmtpSetting entity)
        {
            TypedView.FillControls(entity);
        }

        /// <summary>
        /// Sends a test mail to the shown account's own address and says how it went.
        /// </summary>
        public void OnTestCommand()
        {
            // Entity is read once into a local, so the send and the message use the same account.
            // With nothing loaded, the command returns and does nothing.
            SmtpSetting account = Entity;
            if (account == null)
                return;
            try
            {
                // A new sender is built for each test, so no sender instance is shared between
                // test commands.
                new SmtpMailSender().SendTestMail(account);
                // The info message appears only after SendTestMail returns without throwing.
                View.ShowInfo(string.Format("Wysłano wiadomość testową na adres {0}.", account.EmailAddress));
            }
            catch (Exception ex)
            {
                // Every exception is caught, so a failed test never leaves this command handler.
                Logger.Error(ex, "Test mail");
                // The inner exception's message is preferred when there is one; for example, an
                // exception that wraps another shows the wrapped one's text. Otherwise the
                // exception's own message is shown.
                View.ShowError("Nie udało się wysłać wiadomości testowej: " + (ex.InnerException ?? ex).Message);
            }
        }
    }
}
