using DevExpress.XtraBars;
using Dratara.Daldefen.Domain.MainModule.Enumerations;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;

namespace Dratara.Daldefen.Presentation.Utils.Helpers
{
    /// <summary>
    /// Gives ribbon and toolbar buttons the system's image of a program object.
    /// </summary>
    public static class BarButtonItemImageHelper
    {
        /// <summary>The object's image; its size is left to the button (large or small).</summary>
        public static void SetSvgImageWithoutSize(this BarButtonItem item, DaldefenSystemObjectCodes objectCode)
        {
            var images = ViewServicesCache.SystemImageService;
            if (images != null)
                item.ImageOptions.SvgImage = images.GetSvgSystemObjectImage((short)objectCode);
        }
    }
}
