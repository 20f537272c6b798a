using System;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Enumerations;

namespace Dratara.Daldefen.Infrastructure.Utils.Helpers
{
    /// <summary>
    /// Reads application settings through the settings service set in ApplicationSettingsProxy.
    /// </summary>
    public static class ApplicationSettingsHelper
    {
        public static IApplicationSettingProxyService ApplicationSettingsProxy { get; set; }

        /// <summary>
        /// Whether reports and imports for external systems identify employees by their external
        /// system code instead of the DALDEFEN ID; false when the setting is missing.
        /// </summary>
        public static bool GetReportsToExternalSystemsByExternalId()
        {
            var setting = ApplicationSettingsProxy?.GetByName(ConfigurationOptionsType.ReportToExternalSystemsByExternalId.ToString());
            return setting != null && string.Equals(setting.Value, bool.TrueString, StringComparison.OrdinalIgnoreCase);
        }
    }
}
