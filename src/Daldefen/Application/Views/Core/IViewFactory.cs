using System.Drawing;
using DevExpress.Utils.Svg;

namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// Creates document views by name, with their caption, identifier and icon.
    /// </summary>
    public interface IViewFactory
    {
        IBaseView Make(string name, string viewCaption, object identifier, Image viewImage);

        IBaseView Make(string name, string viewCaption, object identifier, SvgImage viewImage);
    }
}
