/*
 * Pairs an image with a string key; both are freely settable.
 */
using System.Drawing;

namespace Dratara.Application.Views.TreeView.Core
{
    public class TreeNodeImage
    {
        public string Key { get; set; }

        public Image Image { get; set; }
    }
}
