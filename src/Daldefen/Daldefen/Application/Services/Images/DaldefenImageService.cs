/*
 * Serves Daldefen's images from its resources and caches them per name, with one dictionary for
 * vector images and one for raster images. The public calls turn an icon name, system object code
 * or status into a resource name and pass it to GetSvgImage or GetRasterImage. Those load an image
 * on first use and return the cached object after that. Both caches, and the clearing of them,
 * share one lock. A look-and-feel style change empties the caches so the next request reloads from
 * the resources.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DevExpress.Utils.Svg;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Daldefen.Application.Services.Images.Properties;
using Dratara.Daldefen.Domain.MainModule.Enumerations;

namespace Dratara.Daldefen.Application.Services.Images
{
    /// <summary>
    /// Images of Daldefen's system objects and statuses, and icons by name. An image is looked up
    /// in this service's resources under its name (an icon name, or the DaldefenSystemObjectCodes
    /// or SystemStatusImages name of its code; "_svg" appended for vector images); a name without
    /// an image of its own gets the default one. Images are kept until the skin changes.
    /// </summary>
    public class DaldefenImageService : ISystemImageService
    {
        private const string SVG_SUFFIX = "_svg";

        /// <summary>
        /// Keyed by the name without the suffix; a name with no resource stays mapped to the blank
        /// image, so the failed resource lookup is not repeated.
        /// </summary>
        private readonly Dictionary<string, SvgImage> _svgImages = new Dictionary<string, SvgImage>();
        private readonly Dictionary<string, Image> _rasterImages = new Dictionary<string, Image>();
        private readonly object _lock = new object();

        public DaldefenImageService(ILookAndFeelService lookAndFeelService)
        {
            // Because of this subscription, an image handed out before a style change is not
            // returned again after it; the next request builds a new one.
            lookAndFeelService.StyleChanged += LookAndFeelStyleChanged;
        }

        public SvgImage this[string imageName] => GetSvgImage(imageName);

        public SvgImage GetSvgSystemObjectImage(short systemObjectCode)
        {
            return GetSvgImage(GetSystemObjectName(systemObjectCode));
        }

        public SvgImage GetSvgSystemStatusImage(SystemStatusImages statusImage)
        {
            return GetSvgImage(statusImage.ToString());
        }

        public Image GetRasterSystemObjectImage(short systemObjectCode)
        {
            return GetRasterImage(GetSystemObjectName(systemObjectCode));
        }

        public Image GetRasterSystemObjectImage(Enum systemObjectCode)
        {
            // Convert.ToInt16 throws OverflowException for an enum value outside the short range.
            return GetRasterSystemObjectImage(Convert.ToInt16(systemObjectCode));
        }

        private static string GetSystemObjectName(short systemObjectCode)
        {
            // A code not in DaldefenSystemObjectCodes falls back to its number's text: code 999
            // looks up "999_svg" or "999", and gets the blank image unless a resource has that
            // name.
            return Enum.IsDefined(typeof(DaldefenSystemObjectCodes), (int)systemObjectCode)
                ? ((DaldefenSystemObjectCodes)systemObjectCode).ToString()
                : systemObjectCode.ToString();
        }

        private SvgImage GetSvgImage(string name)
        {
            lock (_lock)
            {
                if (!_svgImages.TryGetValue(name, out var image))
                {
                    // Vector resources are read as byte arrays; anything else stored under the
                    // name counts as missing and gives the blank image.
                    var data = Resources.ResourceManager.GetObject(name + SVG_SUFFIX, Resources.Culture) as byte[]
                               ?? Resources.blank_16x16_svg;
                    image = new SvgImage(new MemoryStream(data));
                    _svgImages[name] = image;
                }
                return image;
            }
        }

        private Image GetRasterImage(string name)
        {
            lock (_lock)
            {
                if (!_rasterImages.TryGetValue(name, out var image))
                {
                    // A resource that is not an Image counts as missing here, so the blank image
                    // is cached under the requested name instead.
                    image = Resources.ResourceManager.GetObject(name, Resources.Culture) as Image ?? Resources.blank_16x16;
                    _rasterImages[name] = image;
                }
                return image;
            }
        }

        private void LookAndFeelStyleChanged(object sender, EventArgs e)
        {
            lock (_lock)
            {
                _svgImages.Clear();
                _rasterImages.Clear();
            }
        }
    }
}
