using Dratara.Application.Services.Images;

namespace Dratara.Presentation.WindowsForms.Core.ServicesCache
{
    /// <summary>
    /// Services the views reach without a presenter (images for grids and toolbars). The program
    /// sets them at start, before the first view is created.
    /// </summary>
    public static class ViewServicesCache
    {
        public static ISystemImageService SystemImageService { get; set; }
    }
}
