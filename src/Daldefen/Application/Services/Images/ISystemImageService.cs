using System;
using System.Drawing;
using DevExpress.Utils.Svg;

namespace Dratara.Application.Services.Images
{
    /// <summary>
    /// Icons of system objects (by system object code) and of statuses, in the current skin's
    /// palette.
    /// </summary>
    public interface ISystemImageService
    {
        /// <summary>
        /// An icon by its name (for instance "add", "edit", "refresh").
        /// </summary>
        SvgImage this[string imageName] { get; }

        SvgImage GetSvgSystemObjectImage(short systemObjectCode);

        SvgImage GetSvgSystemStatusImage(SystemStatusImages statusImage);

        Image GetRasterSystemObjectImage(short systemObjectCode);

        /// <summary>
        /// For codes kept in an enum; the enum's value is the system object code.
        /// </summary>
        Image GetRasterSystemObjectImage(Enum systemObjectCode);
    }
}
