using System.Collections.Generic;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// Roles of the data source.
    /// </summary>
    public interface IRoleProxyService
    {
        Role GetById(int id);

        Role GetListItemById(int id);

        void Delete(Role role, bool deleteWithAutoUnlink);

        void Delete(Role role, bool deleteWithAutoUnlink, bool withoutConcurrencyCheck);
    }
}
