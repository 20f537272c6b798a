// Stand-in for DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    /// <summary>Documents as maximized MDI children with a strip of tabs above them.</summary>
    public class TabbedView : BaseView
    {
        private TabControl _tabs;
        private bool _syncing;

        public TabbedView()
        {
        }

        public TabbedView(IContainer container) : base(container)
        {
        }

        public DocumentGroupProperties DocumentGroupProperties { get; } = new DocumentGroupProperties();

        public new DocumentProperties DocumentProperties => base.DocumentProperties;

        /// <summary>
        /// This stub never adds to DocumentGroups, so it stays empty, unlike DevExpress, where a
        /// tabbed view keeps its documents in document groups.
        /// </summary>
        public List<DocumentGroup> DocumentGroups { get; } = new List<DocumentGroup>();

        /// <summary>
        /// Orientation is only stored: the stub always shows one strip of tabs across the top,
        /// unlike DevExpress, which uses it to place document groups side by side or stacked.
        /// </summary>
        public Orientation Orientation { get; set; }

        internal override void Attach(Form host)
        {
            base.Attach(host);
            if (_tabs == null)
            {
                _tabs = new TabControl { Dock = DockStyle.Top, Height = 24, Visible = false };
                _tabs.SelectedIndexChanged += (s, e) =>
                {
                    if (_syncing)
                    {
                        return;
                    }
                    var document = _tabs.SelectedTab?.Tag as BaseDocument;
                    if (document != null && RaiseTabMouseActivating(document))
                    {
                        document.Form.Activate();
                    }
                };
                _tabs.MouseUp += (s, e) =>
                {
                    if (e.Button != MouseButtons.Middle)
                    {
                        return;
                    }
                    for (var i = 0; i < _tabs.TabCount; i++)
                    {
                        if (_tabs.GetTabRect(i).Contains(e.Location) && _tabs.TabPages[i].Tag is BaseDocument document && document.Properties.AllowClose != DefaultBoolean.False)
                        {
                            Controller.Close(document);
                            break;
                        }
                    }
                };
                host.Controls.Add(_tabs);
            }
        }

        protected override void OnDocumentAdded(BaseDocument document)
        {
            if (document.Form.WindowState != FormWindowState.Maximized)
            {
                document.Form.WindowState = FormWindowState.Maximized;
            }
        }

        protected override void OnDocumentsChanged()
        {
            if (_tabs == null || Host == null || Host.IsDisposed)
            {
                return;
            }
            _syncing = true;
            try
            {
                _tabs.TabPages.Clear();
                foreach (var document in Documents)
                {
                    _tabs.TabPages.Add(new TabPage(document.Caption) { Tag = document });
                }
                _tabs.Visible = Documents.Count > 0;
                var active = ActiveDocument;
                var tab = _tabs.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == active);
                if (tab != null)
                {
                    _tabs.SelectedTab = tab;
                }
            }
            finally
            {
                _syncing = false;
            }
        }

        protected override void OnActiveChanged(BaseDocument document)
        {
            if (_tabs == null)
            {
                return;
            }
            _syncing = true;
            var tab = _tabs.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == document);
            if (tab != null)
            {
                _tabs.SelectedTab = tab;
            }
            _syncing = false;
        }
    }
}
