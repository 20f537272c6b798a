/*
 * Reads and writes SmtpSetting entities through the shared Dapper base class, which is given the
 * table name "smtpsetting"; its behaviour comes from that base.
 */
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Dratara.Domain.Common.Entities;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The SmtpSetting rows of the table "smtpsetting".
    /// </summary>
    public class SmtpSettingProxyService : DapperProxyService<SmtpSetting>, ISmtpSettingProxyService
    {
        public SmtpSettingProxyService(string connectionString)
            : base(connectionString, "smtpsetting")
        {
        }
    }
}
