/*
 * Exposes rows of the absencetype table as AbsenceType entities through the shared
 * DapperProxyService base. It passes that base only the connection string and the table name.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The AbsenceType rows of the table "absencetype".
    /// </summary>
    public class AbsenceTypeProxyService : DapperProxyService<AbsenceType>, IAbsenceTypeProxyService
    {
        public AbsenceTypeProxyService(string connectionString)
            : base(connectionString, "absencetype")
        {
        }
    }
}
