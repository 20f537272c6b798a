// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPageGroup of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>A group of items on a ribbon page.</summary>
    public class RibbonPageGroup : Component
    {
        private bool _visible = true;
        private string _text = string.Empty;

        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection(() => Page?.Changed());
        }

        public RibbonPageGroup(string text) : this()
        {
            Text = text;
        }

        /// <summary>
        /// CaptionButtonClick is never raised in this stub; in DevExpress it is raised when the
        /// group's caption button is clicked.
        /// </summary>
        public event EventHandler CaptionButtonClick;

        public string Name { get; set; }

        public string Text
        {
            get => _text;
            set { _text = value ?? string.Empty; Page?.Changed(); }
        }

        public BarItemLinkCollection ItemLinks { get; }

        public RibbonPage Page { get; internal set; }

        public bool Visible
        {
            get => _visible;
            set { _visible = value; Page?.Changed(); }
        }

        public bool AllowTextClipping { get; set; } = true;

        public bool ShowCaptionButton { get; set; }

        public DefaultBoolean CaptionButtonVisible { get; set; }

        public bool AllowMinimize { get; set; } = true;

        public Image Glyph { get; set; }

        public object Tag { get; set; }

        public int ItemsLayout { get; set; }

        public string KeyTip { get; set; }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
    }
}
