// Stand-in for DevExpress.XtraReports.UI.XRControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>An element of a report; keeps what the report code sets.</summary>
    public class XRControl : Component
    {
        public XRControl()
        {
            Controls = new XRControlCollection(this);
        }

        public event BeforePrintEventHandler BeforePrint;

        public event EventHandler AfterPrint;

        public event EventHandler PrintOnPage;

        public string Name { get; set; }

        public virtual string Text { get; set; } = string.Empty;

        public string TextFormatString { get; set; }

        public XRControlCollection Controls { get; }

        public XRControl Parent { get; internal set; }

        public XtraReport Report
        {
            get
            {
                var control = this;
                while (control != null && !(control is XtraReport))
                {
                    control = control.Parent;
                }
                return (XtraReport)control;
            }
        }

        /// <summary>
        /// In this stub RootReport is just the nearest XtraReport found by walking Parent links up
        /// from this control, the same object as Report, whereas DevExpress gives the topmost
        /// report of a nested report hierarchy.
        /// </summary>
        public XtraReport RootReport => Report;

        public PointFloat LocationFloat { get; set; }

        public SizeF SizeF { get; set; }

        public float HeightF
        {
            get => SizeF.Height;
            set => SizeF = new SizeF(SizeF.Width, value);
        }

        public float WidthF
        {
            get => SizeF.Width;
            set => SizeF = new SizeF(value, SizeF.Height);
        }

        public float TopF
        {
            get => LocationFloat.Y;
            set => LocationFloat = new PointFloat(LocationFloat.X, value);
        }

        public float LeftF
        {
            get => LocationFloat.X;
            set => LocationFloat = new PointFloat(value, LocationFloat.Y);
        }

        public DXFont Font { get; set; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }

        public Color BorderColor { get; set; }

        public BorderSide Borders { get; set; }

        public float BorderWidth { get; set; } = 1;

        public BorderDashStyle BorderDashStyle { get; set; }

        public PaddingInfo Padding { get; set; }

        public TextAlignment TextAlignment { get; set; }

        public StylePriority StylePriority { get; } = new StylePriority();

        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

        public List<ExpressionBinding> ExpressionBindings { get; } = new List<ExpressionBinding>();

        public bool Visible { get; set; } = true;

        public bool CanGrow { get; set; } = true;

        public bool CanShrink { get; set; }

        public bool WordWrap { get; set; } = true;

        public bool Multiline { get; set; }

        public bool KeepTogether { get; set; }

        public VerticalAnchorStyles AnchorVertical { get; set; }

        public float Dpi { get; set; } = 100f;

        public object Tag { get; set; }

        public string Bookmark { get; set; }

        public XRControl BookmarkParent { get; set; }

        public string NavigateUrl { get; set; }

        public string StyleName { get; set; }

        public string EvenStyleName { get; set; }

        public string OddStyleName { get; set; }

        public bool AutoWidth { get; set; }

        internal bool RaiseBeforePrint()
        {
            var args = new CancelEventArgs();
            BeforePrint?.Invoke(this, args);
            return !args.Cancel;
        }

        internal void RaiseAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);

        internal IEnumerable<XRControl> Descendants()
        {
            IEnumerable<XRControl> children = Controls;
            if (this is XRTable table)
            {
                children = children.Concat(table.Rows);
            }
            else if (this is XRTableRow row)
            {
                children = children.Concat(row.Cells);
            }
            foreach (var control in children)
            {
                yield return control;
                foreach (var inner in control.Descendants())
                {
                    yield return inner;
                }
            }
        }
    }
}
