/*
 * Gives Dapper-based access to EmailTemplate entities in the table "emailtemplate". The
 * DapperProxyService base does all the work, driven by the table name passed here.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The EmailTemplate rows of the table "emailtemplate".
    /// </summary>
    public class EmailTemplateProxyService : DapperProxyService<EmailTemplate>, IEmailTemplateProxyService
    {
        public EmailTemplateProxyService(string connectionString)
            : base(connectionString, "emailtemplate")
        {
        }
    }
}
