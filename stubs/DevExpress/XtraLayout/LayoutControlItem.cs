// Stand-in for DevExpress.XtraLayout.LayoutControlItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    /// <summary>An item that holds a control.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control _control;

        public LayoutControlItem()
        {
        }

        public LayoutControlItem(LayoutControl layoutControl, Control control)
        {
            Control = control;
            layoutControl?.Root.AddItem(this);
        }

        public Control Control
        {
            get => _control;
            set
            {
                _control = value;
                var owner = Owner;
                if (owner != null && value != null && value.Parent != owner)
                {
                    owner.Controls.Add(value);
                }
                Changed();
            }
        }

        public ContentAlignment ControlAlignment { get; set; }

        public HorzAlignment ContentHorzAlignment { get; set; }

        public VertAlignment ContentVertAlignment { get; set; }

        public bool FillControlToClientArea { get; set; } = true;

        public bool TrimClientAreaToControl { get; set; } = true;

        public int ControlMaxSize { get; set; }

        public IStyleController StyleController { get; set; }

        public Size ControlMinSize { get; set; }

        public bool ContentVisible { get; set; } = true;

        internal override IEnumerable<Control> OwnControls => _control == null ? Enumerable.Empty<Control>() : new[] { _control };
    }
}
