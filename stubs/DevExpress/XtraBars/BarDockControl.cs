// Stand-in for DevExpress.XtraBars.BarDockControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>The strip along a side of a form that holds bars.</summary>
    public class BarDockControl : Control
    {
        private BarManager _manager;

        public BarDockControl()
        {
            Size = new Size(0, 0);
            TabStop = false;
        }

        public BarManager Manager
        {
            get => _manager;
            set
            {
                _manager = value;
                if (value != null && !value.DockControls.Contains(this))
                {
                    value.DockControls.Add(this);
                }
            }
        }

        public bool IsVertical => Dock == DockStyle.Left || Dock == DockStyle.Right;

        /// <summary>Its height is its strips' (FitToStrips), not scaled with the view's font.</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified) => base.ScaleControl(factor, specified & ~BoundsSpecified.Height);

        /// <summary>Takes the size of the visible strips it holds.</summary>
        internal void FitToStrips()
        {
            var strips = Controls.OfType<ToolStrip>().Where(s => s.Visible || !IsHandleCreated).ToList();
            if (IsVertical)
            {
                Width = strips.Sum(s => s.PreferredSize.Width);
            }
            else if (Dock == DockStyle.Top || Dock == DockStyle.Bottom || this is StandaloneBarDockControl)
            {
                var height = strips.Sum(s => s.PreferredSize.Height);
                if (this is StandaloneBarDockControl && height == 0)
                {
                    return;
                }
                Height = height;
            }
        }
    }
}
