// Stand-in for DevExpress.XtraBars.Docking.DockManager of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>Docks panels to the sides of its form.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        private static readonly List<DockManager> Managers = new List<DockManager>();
        private ContainerControl _form;
        private bool _loading;
        private int _updateCount;

        public DockManager()
        {
            Managers.Add(this);
        }

        public DockManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event DockPanelEventHandler TabbedChanged;

        public event DockPanelCancelEventHandler ClosingPanel;

        public event DockPanelEventHandler ClosedPanel;

        public event DockPanelEventHandler ActivePanelChanged;

        public event VisibilityChangedEventHandler VisibilityChanged;

        public event DockPanelEventHandler RegisterDockPanel;

        public ContainerControl Form
        {
            get => _form;
            set
            {
                _form = value;
                Arrange();
            }
        }

        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();

        public DockPanelCollection Panels { get; } = new DockPanelCollection();

        public AutoHideContainerCollection AutoHideContainers { get; } = new AutoHideContainerCollection();

        public ZIndexControlCollection TopZIndexControls { get; } = new ZIndexControlCollection();

        public DockingOptions DockingOptions { get; } = new DockingOptions();

        public object Images { get; set; }

        public object MenuManager { get; set; }

        public object Controller { get; set; }

        public DockPanel ActivePanel { get; set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        public bool IsLoading => _loading || _updateCount > 0;

        internal static DockManager ForForm(Control form) => Managers.LastOrDefault(m => m._form == form && !m.IsDisposedFlag);

        internal bool IsDisposedFlag { get; private set; }

        public void BeginInit() => _loading = true;

        public void EndInit()
        {
            _loading = false;
            foreach (var panel in RootPanels)
            {
                Register(panel);
            }
            Arrange();
        }

        public void BeginUpdate() => _updateCount++;

        public void EndUpdate()
        {
            if (_updateCount > 0)
            {
                _updateCount--;
            }
            Arrange();
        }

        /// <summary>Adds a panel docked to a side of the form.</summary>
        public DockPanel AddPanel(DockingStyle dock)
        {
            var panel = new DockPanel();
            panel.Controls.Add(new ControlContainer());
            RootPanels.Add(panel);
            Register(panel);
            panel.Dock = dock;
            Arrange();
            RegisterDockPanel?.Invoke(this, new DockPanelEventArgs(panel));
            return panel;
        }

        /// <summary>
        /// The float location is ignored in this stub, so the panel is placed only by the dock
        /// style, while DevExpress puts a floating panel at that point.
        /// </summary>
        public DockPanel AddPanel(DockingStyle dock, Point floatLocation) => AddPanel(dock);

        public void RemovePanel(DockPanel panel)
        {
            if (panel == null)
            {
                return;
            }
            RootPanels.Remove(panel);
            Panels.Remove(panel);
            panel.Splitter?.Parent?.Controls.Remove(panel.Splitter);
            panel.Parent?.Controls.Remove(panel);
            panel.Dispose();
        }

        public void Clear()
        {
            foreach (var panel in Panels.ToList())
            {
                RemovePanel(panel);
            }
        }

        /// <summary>
        /// Saving does nothing in this stub, unlike DevExpress, which writes the layout of the
        /// panels as XML to the file or stream.
        /// </summary>
        public void SaveLayoutToXml(string path)
        {
        }

        /// <summary>
        /// Restoring reads nothing in this stub, so a saved layout is never applied and the current
        /// panels stay as they are, unlike DevExpress.
        /// </summary>
        public void RestoreLayoutFromXml(string path)
        {
        }

        public void SaveLayoutToStream(System.IO.Stream stream)
        {
        }

        public void RestoreLayoutFromStream(System.IO.Stream stream)
        {
        }

        public void ForceInitialize() => Arrange();

        internal void RaiseClosingPanel(DockPanelCancelEventArgs e) => ClosingPanel?.Invoke(this, e);

        internal void RaiseClosedPanel(DockPanelEventArgs e) => ClosedPanel?.Invoke(this, e);

        internal void RaiseTabbedChanged(DockPanel panel) => TabbedChanged?.Invoke(this, new DockPanelEventArgs(panel));

        private void Register(DockPanel panel)
        {
            panel.DockManager = this;
            if (!Panels.Contains(panel))
            {
                Panels.Add(panel);
            }
            panel.VisibilityChanged -= OnPanelVisibilityChanged;
            panel.VisibilityChanged += OnPanelVisibilityChanged;
        }

        private void OnPanelVisibilityChanged(object sender, VisibilityChangedEventArgs e) => VisibilityChanged?.Invoke(this, e);

        /// <summary>
        /// Orders the form's docked controls: bars and ribbon outermost, then the panels with their
        /// splitters, then what fills the rest (the MDI client).
        /// </summary>
        private bool _arranging;

        internal void Arrange()
        {
            if (_form == null || IsLoading || _arranging)
            {
                return;
            }
            _arranging = true;
            try
            {
                ArrangeCore();
            }
            finally
            {
                _arranging = false;
            }
        }

        private void ArrangeCore()
        {
            _form.SuspendLayout();
            foreach (var panel in RootPanels.ToList())
            {
                panel.DockManager = this;
                panel.AttachTo(_form);
            }
            foreach (var panel in RootPanels)
            {
                panel.Splitter?.SendToBack();
                panel.SendToBack();
            }
            foreach (Control control in _form.Controls.Cast<Control>().ToList())
            {
                if (control is BarDockControl || control is Ribbon.RibbonControl || control is Ribbon.RibbonStatusBar || control is StatusStrip || control is MenuStrip || TopZIndexControls.Contains(control.Name))
                {
                    control.SendToBack();
                }
            }
            foreach (Control control in _form.Controls.Cast<Control>().ToList())
            {
                if (control.Dock == DockStyle.Fill || control is MdiClient)
                {
                    control.BringToFront();
                }
            }
            _form.ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            IsDisposedFlag = true;
            Managers.Remove(this);
            base.Dispose(disposing);
        }
    }
}
