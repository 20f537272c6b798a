/*
 * Reads and writes options stored as named application settings through the proxy service. Text
 * gives the raw value, Flag and Number parse it, and Set writes values back as text in the same
 * form.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Options
{
    using System;
    using System.Globalization;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Domain.Enumerations;

    /// <summary>
    /// The options kept as application settings (ConfigurationOptionsType names), read and written
    /// as the automatic import reads them: "True"/"False", numbers in the current culture.
    /// </summary>
    public class OptionSettings
    {
        private readonly IApplicationSettingProxyService _settings;

        public OptionSettings(IApplicationSettingProxyService settings)
        {
            _settings = settings;
        }

        public string Text(ConfigurationOptionsType option)
        {
            // The setting's name is the enum member's name, and a missing setting gives null.
            return _settings.GetByName(option.ToString())?.Value;
        }

        public bool Flag(ConfigurationOptionsType option)
        {
            // Only "True", in any case, counts as true; null, "False", "1" and "yes" all give
            // false.
            return string.Equals(Text(option), bool.TrueString, StringComparison.OrdinalIgnoreCase);
        }

        public decimal Number(ConfigurationOptionsType option, decimal missing)
        {
            decimal value;
            // The text is parsed in the current culture, so "1.5" reads as 1.5 under en-US. Null
            // or bad text returns the value passed as missing.
            return decimal.TryParse(Text(option), NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? value : missing;
        }

        public void Set(ConfigurationOptionsType option, object value)
        {
            // The value becomes text in the current culture: true becomes "True", and 0.5m becomes
            // "0.5" or "0,5" by culture. This matches what Flag and Number read back.
            _settings.SetValue(option.ToString(), Convert.ToString(value, CultureInfo.CurrentCulture));
        }
    }
}
