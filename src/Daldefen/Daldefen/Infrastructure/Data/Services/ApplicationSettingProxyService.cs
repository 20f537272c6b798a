using System.Linq;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The application settings by name; an unknown name gives null.
    /// </summary>
    public class ApplicationSettingProxyService : DapperProxyService<ApplicationSetting>, IApplicationSettingProxyService
    {
        public ApplicationSettingProxyService(string connectionString)
            : base(connectionString, "applicationsetting")
        {
        }

        public ApplicationSetting GetByName(string name)
        {
            return Query("q.name = @name", new { name }).FirstOrDefault();
        }
    }
}
