/*
 * Reads the SMTP accounts from the server, which both application settings presenters offer as the
 * choice for the default account.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Options
{
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Domain.Core.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// The SMTP accounts the application settings choose the default one from.
    /// </summary>
    public static class ApplicationSettingsForm
    {
        public static IList<ListItem> SmtpAccounts(IServiceProvider services)
        {
            // Each account becomes a list item with its ID as the key and as text, and its Name
            // shown. With no accounts the list is empty, and ToList runs the query once per call.
            return services.GetService<IServerProxy>().GetService<ISmtpSettingProxyService>().GetAll()
                .Select(account => ListItem.CreateNew(account.ID, account.ID.ToString(), account.Name, null, null, null)).ToList();
        }
    }
}
