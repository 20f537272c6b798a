// Stand-in for DevExpress.XtraEditors.SplitContainerControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>Two panels with a splitter between them.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly SplitContainer _split;
        private SplitFixedPanel _fixedPanel = SplitFixedPanel.Panel1;
        private int _splitterPosition = 100;
        private SplitPanelVisibility _panelVisibility;
        private bool _applying;

        public SplitContainerControl()
        {
            _split = new SplitContainer { Dock = DockStyle.Fill };
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            _split.Panel1.Controls.Add(Panel1);
            _split.Panel2.Controls.Add(Panel2);
            // Only the user moves the splitter: the distance set below for a size (clamped while the control is small) keeps the position.
            _split.SplitterMoved += (s, e) =>
            {
                if (_applying)
                {
                    return;
                }
                _splitterPosition = _fixedPanel == SplitFixedPanel.Panel2 ? (Horizontal ? _split.Width : _split.Height) - _split.SplitterDistance - _split.SplitterWidth : _split.SplitterDistance;
                SplitterPositionChanged?.Invoke(this, EventArgs.Empty);
            };
            Controls.Add(_split);
            Size = new Size(200, 100);
        }

        public event EventHandler SplitterPositionChanged;

        public event EventHandler SplitGroupPanelCollapsed;

        public SplitGroupPanel Panel1 { get; }

        public SplitGroupPanel Panel2 { get; }

        public bool Horizontal
        {
            get => _split.Orientation == Orientation.Vertical;
            set { _split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        public SplitFixedPanel FixedPanel
        {
            get => _fixedPanel;
            set
            {
                _fixedPanel = value;
                _split.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None;
                ApplyPosition();
            }
        }

        public int SplitterPosition
        {
            get => _splitterPosition;
            set { _splitterPosition = value; ApplyPosition(); }
        }

        public bool IsSplitterFixed
        {
            get => _split.IsSplitterFixed;
            set => _split.IsSplitterFixed = value;
        }

        public SplitPanelVisibility PanelVisibility
        {
            get => _panelVisibility;
            set
            {
                _panelVisibility = value;
                _split.Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                _split.Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }

        /// <summary>
        /// Collapsed and CollapsePanel are only stored here, and SplitGroupPanelCollapsed is never
        /// raised; in DevExpress, setting Collapsed hides the panel named by CollapsePanel and
        /// raises that event.
        /// </summary>
        public bool Collapsed { get; set; }

        public SplitCollapsePanel CollapsePanel { get; set; }

        /// <summary>
        /// ShowCaption is only stored here and no panel caption is drawn, unlike DevExpress, which
        /// shows the group captions of the panels.
        /// </summary>
        public bool ShowCaption { get; set; }

        /// <summary>
        /// BeginInit does nothing here, so each setter called before EndInit already moves the
        /// splitter; DevExpress holds the layout back until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit() => ApplyPosition();

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplyPosition();
        }

        private void ApplyPosition()
        {
            var total = Horizontal ? _split.Width : _split.Height;
            if (total <= _split.SplitterWidth + 2)
            {
                return;
            }
            var distance = _fixedPanel == SplitFixedPanel.Panel2 ? total - _splitterPosition - _split.SplitterWidth : _splitterPosition;
            distance = Math.Max(_split.Panel1MinSize, Math.Min(total - _split.Panel2MinSize - _split.SplitterWidth, distance));
            if (distance > 0)
            {
                try
                {
                    _applying = true;
                    _split.SplitterDistance = distance;
                }
                catch (InvalidOperationException)
                {
                }
                finally
                {
                    _applying = false;
                }
            }
        }
    }
}
