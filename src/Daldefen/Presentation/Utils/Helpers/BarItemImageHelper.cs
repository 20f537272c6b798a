using System.Drawing;
using DevExpress.XtraBars;
using Dratara.Domain.Security.Enumerations;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Gives toolbar and menu items the system's image of a standard command.
    /// </summary>
    public static class BarItemImageHelper
    {
        /// <summary>The command's image (by the command's name), at 16×16.</summary>
        public static void SetSvgImage(this BarItem item, StandardCommands command)
        {
            var images = ViewServicesCache.SystemImageService;
            if (images == null)
                return;
            item.ImageOptions.SvgImage = images[command.ToString()];
            item.ImageOptions.SvgImageSize = new Size(16, 16);
        }
    }
}
