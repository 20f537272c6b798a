using System.Globalization;
using System.Resources;

namespace Dratara.Infrastructure.Utils.Localization
{
    public static class LocalizationHelper
    {
        /// <summary>
        /// The text of the resource in the current UI culture; the name itself when there is no
        /// such text, so a missing text shows up instead of an empty label.
        /// </summary>
        public static string GetString(ResourceManager resourceManager, string name)
        {
            return resourceManager.GetString(name, CultureInfo.CurrentUICulture) ?? name;
        }
    }
}
