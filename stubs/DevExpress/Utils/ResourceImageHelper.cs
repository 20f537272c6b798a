// Stand-in for DevExpress.Utils.ResourceImageHelper of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.Utils
{
    public static class ResourceImageHelper
    {
        public static ImageCollection CreateImageCollectionFromResources(string name, System.Reflection.Assembly asm, Size size) => new ImageCollection();
    }
}
