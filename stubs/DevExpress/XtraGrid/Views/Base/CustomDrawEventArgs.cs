// Stand-in for DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance)
        {
            Cache = cache;
            Bounds = bounds;
            Appearance = appearance;
        }

        public GraphicsCache Cache { get; }

        public Graphics Graphics => Cache?.Graphics;

        public Rectangle Bounds { get; }

        public AppearanceObject Appearance { get; }

        public bool Handled { get; set; }

        internal Action DefaultDrawAction { get; set; }

        /// <summary>Draws the element the default way now; the handler may then draw over it.</summary>
        public void DefaultDraw()
        {
            DefaultDrawAction?.Invoke();
            Handled = true;
        }
    }
}
