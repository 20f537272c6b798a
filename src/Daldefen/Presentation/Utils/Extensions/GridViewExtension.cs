using System.IO;
using DevExpress.XtraGrid.Views.Base;

namespace Dratara.Presentation.Utils.Extensions
{
    /// <summary>
    /// Saved layouts (columns, widths, sorting) of grid views, as the report templates keep them.
    /// </summary>
    public static class GridViewExtension
    {
        /// <summary>The view's current layout as bytes.</summary>
        public static byte[] GetLayout(this BaseView view)
        {
            using (var stream = new MemoryStream())
            {
                view.SaveLayoutToStream(stream);
                return stream.ToArray();
            }
        }
    }
}
