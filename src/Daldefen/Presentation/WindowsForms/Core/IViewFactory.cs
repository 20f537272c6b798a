using System.Drawing;
using DevExpress.Utils.Svg;
using Dratara.Application.Views.Core;

namespace Dratara.Presentation.WindowsForms.Core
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
