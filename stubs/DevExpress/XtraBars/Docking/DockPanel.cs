// Stand-in for DevExpress.XtraBars.Docking.DockPanel of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>A panel docked to a side of the form, with a caption bar and a close button.</summary>
    public class DockPanel : Panel
    {
        private readonly Panel _header;
        private readonly Label _caption;
        private readonly Button _close;
        private readonly Button _pin;
        private ControlContainer _container;
        private DockingStyle _dock = DockingStyle.Left;
        private DockVisibility _visibility;
        private Splitter _splitter;
        private int _expandedSize;

        public DockPanel()
        {
            _header = new Panel { Dock = DockStyle.Top, Height = 22, BackColor = SystemColors.ActiveCaption };
            _caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = SystemColors.ActiveCaptionText, Padding = new System.Windows.Forms.Padding(4, 0, 0, 0) };
            _close = new Button { Dock = DockStyle.Right, Width = 22, Text = "✕", FlatStyle = FlatStyle.Flat, TabStop = false };
            _pin = new Button { Dock = DockStyle.Right, Width = 22, Text = "⇤", FlatStyle = FlatStyle.Flat, TabStop = false };
            _close.Click += (s, e) => Close();
            _pin.Click += (s, e) => Visibility = _visibility == DockVisibility.AutoHide ? DockVisibility.Visible : DockVisibility.AutoHide;
            _caption.Click += (s, e) =>
            {
                if (_visibility == DockVisibility.AutoHide)
                {
                    SetCollapsed(!_collapsed);
                }
            };
            _header.Controls.Add(_caption);
            _header.Controls.Add(_pin);
            _header.Controls.Add(_close);
            Controls.Add(_header);
            ID = Guid.NewGuid();
            Size = new Size(200, 200);
        }

        private bool _collapsed;

        public event DockPanelCancelEventHandler ClosingPanel;

        public event DockPanelEventHandler ClosedPanel;

        public event VisibilityChangedEventHandler VisibilityChanged;

        public event DockPanelEventHandler Expanding;

        public event DockPanelEventHandler Collapsing;

        public Guid ID { get; set; }

        public DockManager DockManager { get; internal set; }

        public ControlContainer ControlContainer
        {
            get
            {
                if (_container == null)
                {
                    Controls.Add(new ControlContainer());
                }
                return _container;
            }
        }

        public new DockingStyle Dock
        {
            get => _dock;
            set
            {
                _dock = value;
                ApplyDock();
            }
        }

        public DockingStyle SavedDock { get; set; }

        public int SavedIndex { get; set; }

        public double SavedSizeFactor { get; set; }

        public DockPanel SavedParent { get; set; }

        public Size OriginalSize { get; set; }

        public Size FloatSize { get; set; }

        public Point FloatLocation { get; set; }

        public DockPanelOptions Options { get; } = new DockPanelOptions();

        public int ImageIndex { get; set; } = -1;

        public Image Image { get; set; }

        public bool Tabbed { get; set; }

        public int Index => Parent?.Controls.GetChildIndex(this) ?? -1;

        public DockPanel ParentPanel => Parent as DockPanel;

        /// <summary>
        /// RootPanel is always the panel itself and Count is always zero in this stub, while
        /// DevExpress gives the topmost containing panel and the number of child panels.
        /// </summary>
        public DockPanel RootPanel => this;

        public int Count => 0;

        public bool IsDocked => Parent != null;

        /// <summary>
        /// Always false in this stub, unlike DevExpress, which reports whether the panel is docked
        /// as a tabbed document.
        /// </summary>
        public bool DockedAsTabbedDocument => false;

        public string Hint { get; set; }

        public string TabText { get; set; }

        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                _caption.Text = value;
            }
        }

        public DockVisibility Visibility
        {
            get => _visibility;
            set
            {
                if (_visibility == value)
                {
                    return;
                }
                var old = _visibility;
                _visibility = value;
                Visible = value != DockVisibility.Hidden;
                if (_splitter != null)
                {
                    _splitter.Visible = value == DockVisibility.Visible;
                }
                SetCollapsed(value == DockVisibility.AutoHide);
                VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(this, value, old));
            }
        }

        /// <summary>Closes the panel: ClosingPanel may cancel, then ClosedPanel is raised.</summary>
        public void Close()
        {
            var args = new DockPanelCancelEventArgs(this);
            ClosingPanel?.Invoke(this, args);
            DockManager?.RaiseClosingPanel(args);
            if (args.Cancel)
            {
                return;
            }
            Visibility = DockVisibility.Hidden;
            ClosedPanel?.Invoke(this, new DockPanelEventArgs(this));
            DockManager?.RaiseClosedPanel(new DockPanelEventArgs(this));
        }

        public new void Show() => Visibility = DockVisibility.Visible;

        public new void Hide() => Visibility = DockVisibility.Hidden;

        public void HideImmediately() => Hide();

        public void ShowSliding() => SetCollapsed(false);

        public void HideSliding() => SetCollapsed(true);

        public void DockTo(DockingStyle style) => Dock = style;

        /// <summary>
        /// Docking into another panel does nothing in this stub, unlike DevExpress, which joins the
        /// two panels in a split container.
        /// </summary>
        public void DockTo(DockPanel panel)
        {
        }

        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, which adds the panel as a tab of the given
        /// panel.
        /// </summary>
        public void DockAsTab(DockPanel panel)
        {
        }

        /// <summary>
        /// Does nothing in this stub, so the panel stays docked, while DevExpress turns it into a
        /// floating window.
        /// </summary>
        public void MakeFloat()
        {
        }

        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, which returns the panel to its previous
        /// position.
        /// </summary>
        public void Restore()
        {
        }

        internal Splitter Splitter => _splitter;

        internal void AttachTo(Control host)
        {
            if (Parent != host)
            {
                host.Controls.Add(this);
            }
            if (_splitter == null)
            {
                _splitter = new Splitter { Width = 4, Height = 4 };
                _splitter.SplitterMoved += (s, e) => _expandedSize = IsVertical ? Width : Height;
            }
            if (_splitter.Parent != host)
            {
                host.Controls.Add(_splitter);
            }
            ApplyDock();
            _splitter.Visible = _visibility == DockVisibility.Visible && Visible;
        }

        private bool IsVertical => _dock == DockingStyle.Left || _dock == DockingStyle.Right;

        private void ApplyDock()
        {
            var style = _dock == DockingStyle.Top ? DockStyle.Top : _dock == DockingStyle.Bottom ? DockStyle.Bottom : _dock == DockingStyle.Right ? DockStyle.Right : _dock == DockingStyle.Fill ? DockStyle.Fill : _dock == DockingStyle.Float ? DockStyle.None : DockStyle.Left;
            base.Dock = style;
            if (_splitter != null)
            {
                _splitter.Dock = style == DockStyle.Fill || style == DockStyle.None ? DockStyle.Left : style;
            }
            _pin.Text = _dock == DockingStyle.Right ? "⇥" : "⇤";
            DockManager?.Arrange();
        }

        private void SetCollapsed(bool collapsed)
        {
            if (collapsed == _collapsed)
            {
                return;
            }
            (collapsed ? Collapsing : Expanding)?.Invoke(this, new DockPanelEventArgs(this));
            if (collapsed)
            {
                _expandedSize = IsVertical ? Width : Height;
                if (IsVertical)
                {
                    Width = 26;
                }
                else
                {
                    Height = 24;
                }
            }
            else if (_expandedSize > 0)
            {
                if (IsVertical)
                {
                    Width = _expandedSize;
                }
                else
                {
                    Height = _expandedSize;
                }
            }
            _collapsed = collapsed;
            if (_container != null)
            {
                _container.Visible = !collapsed;
            }
            _close.Visible = !collapsed && Options.ShowCloseButton;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer container)
            {
                _container = container;
                container.Dock = DockStyle.Fill;
                container.BringToFront();
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (!_collapsed && _visibility == DockVisibility.Visible)
            {
                _expandedSize = IsVertical ? Width : Height;
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            _close.Visible = Options.ShowCloseButton && !_collapsed;
            _pin.Visible = Options.ShowAutoHideButton;
        }
    }
}
