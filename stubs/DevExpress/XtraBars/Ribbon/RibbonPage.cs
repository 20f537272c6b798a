// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPage of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>A tab of the ribbon.</summary>
    public class RibbonPage : Component
    {
        private bool _visible = true;
        private string _text = string.Empty;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public RibbonPage(string text) : this()
        {
            Text = text;
        }

        public string Name { get; set; }

        public string Text
        {
            get => _text;
            set { _text = value ?? string.Empty; Changed(); }
        }

        public RibbonPageGroupCollection Groups { get; }

        public bool Visible
        {
            get => _visible;
            set { _visible = value; Changed(); }
        }

        public RibbonControl Ribbon { get; internal set; }

        public RibbonPageCategory Category { get; set; }

        public object Tag { get; set; }

        public Image Image { get; set; }

        public string KeyTip { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal void Changed() => Ribbon?.RebuildPages();
    }
}
