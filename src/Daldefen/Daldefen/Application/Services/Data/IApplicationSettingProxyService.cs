using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    public interface IApplicationSettingProxyService
    {
        /// <summary>Returns the setting, or null when no setting has that name.</summary>
        ApplicationSetting GetByName(string name);

        /// <summary>Stores the setting's value, adding the setting when it has none yet.</summary>
        void SetValue(string name, string value);
    }
}
