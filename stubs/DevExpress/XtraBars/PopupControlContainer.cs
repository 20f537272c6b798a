// Stand-in for DevExpress.XtraBars.PopupControlContainer of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>A panel shown as a drop-down (for example from the ribbon's application button).</summary>
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private ToolStripDropDown _dropDown;

        public PopupControlContainer()
        {
            Visible = false;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public PopupControlContainer(IContainer container) : this()
        {
        }

        public event EventHandler Popup;

        public event EventHandler CloseUp;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public Ribbon.RibbonControl Ribbon { get; set; }

        public BarManager Manager { get; set; }

        /// <summary>
        /// ShowCloseButton and ShowSizeGrip are only stored, so the drop-down never shows a close
        /// button or size grip, unlike DevExpress.
        /// </summary>
        public bool ShowCloseButton { get; set; }

        public bool ShowSizeGrip { get; set; }

        public bool CloseOnOuterMouseClick { get; set; } = true;

        public void ShowPopup(Point screenPoint)
        {
            Visible = true;
            _dropDown = new ToolStripDropDown { Padding = System.Windows.Forms.Padding.Empty };
            _dropDown.Items.Add(new ToolStripControlHost(this) { AutoSize = false, Size = Size, Margin = System.Windows.Forms.Padding.Empty });
            _dropDown.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            _dropDown.Show(screenPoint);
        }

        public void ShowPopup(BarManager manager, Point screenPoint) => ShowPopup(screenPoint);

        public void HidePopup() => _dropDown?.Close();
    }
}
