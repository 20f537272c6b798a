using System;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.StartPage
{
    /// <summary>
    /// The start page as the document factory builds it for "StartPageView" and as the main window
    /// finds it among its documents (it stays open when the other documents are closed). It is the
    /// start page view with its common tasks, connection and help links.
    /// </summary>
    public class StartPageTileView : StartPageView
    {
        /// <summary>
        /// Mono's link label clips the start of its text by its left padding: there the links
        /// move right by their padding instead, so the texts stand where the designer put them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (Type.GetType("Mono.Runtime") != null)
            {
                foreach (var link in Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<Control>()).SelectMany(c => c.Controls.OfType<LinkLabel>()))
                {
                    link.SetBounds(link.Left + link.Padding.Left, link.Top, link.Width - link.Padding.Left, link.Height);
                    link.Padding = Padding.Empty;
                }
            }
            base.OnLoad(e);
        }
    }
}
