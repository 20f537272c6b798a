// Stand-in for DevExpress.XtraBars.Docking2010.Views.BaseView of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010.Views
{
    /// <summary>A way of showing documents; keeps the document list in step with the MDI children.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        private Form _host;
        private Form _activeChild;

        public BaseView()
        {
            Controller = new BaseViewController(this);
        }

        public BaseView(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event DocumentEventHandler DocumentActivated;

        /// <summary>
        /// This stub never raises DocumentDeactivated, unlike DevExpress, which raises it when a
        /// document loses activation.
        /// </summary>
        public event DocumentEventHandler DocumentDeactivated;

        public event DocumentCancelEventHandler DocumentClosing;

        public event DocumentEventHandler DocumentClosed;

        public event DocumentEventHandler DocumentAdded;

        public event DocumentEventHandler DocumentRemoved;

        /// <summary>
        /// This stub never raises QueryControl, unlike DevExpress, which raises it to ask for the
        /// control of a document added without one.
        /// </summary>
        public event QueryControlEventHandler QueryControl;

        public event DocumentCancelEventHandler TabMouseActivating;

        public DocumentManager Manager { get; internal set; }

        public BaseDocumentCollection Documents { get; } = new BaseDocumentCollection();

        public IBaseViewController Controller { get; }

        public BaseDocument ActiveDocument => Documents.FirstOrDefault(d => d.IsActive);

        public DocumentProperties DocumentProperties { get; } = new DocumentProperties();

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit()
        {
        }

        public void EndInit() => SyncDocuments();

        /// <summary>
        /// BeginUpdate does nothing in this stub, so changes are not held back until EndUpdate,
        /// unlike DevExpress, where the view is locked while updating.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate() => SyncDocuments();

        public BaseDocument AddDocument(Form form)
        {
            form.MdiParent = _host;
            form.Show();
            SyncDocuments();
            return Documents[form];
        }

        public BaseDocument AddDocument(Control control)
        {
            var form = new Form { Text = control.Text };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            return AddDocument(form);
        }

        public void RemoveDocument(Control control)
        {
            var document = Documents.FirstOrDefault(d => d.Control == control || d.Form == control);
            document?.Form.Close();
        }

        internal virtual void Attach(Form host)
        {
            if (_host == host)
            {
                return;
            }
            _host = host;
            host.MdiChildActivate += (s, e) =>
            {
                _activeChild = host.ActiveMdiChild;
                SyncDocuments();
                var active = Documents[host.ActiveMdiChild];
                if (active != null)
                {
                    DocumentActivated?.Invoke(this, new DocumentEventArgs(active));
                    Manager?.RaiseDocumentActivate(active);
                    OnActiveChanged(active);
                }
            };
            // Windows activates an MDI child brought to the top (Form.BringToFront); Mono's MdiClient
            // only puts it in front, with no MdiChildActivate, so the child in front is activated
            // (shown maximized as the selected tab, as a click on its tab does) once that call is over.
            host.Controls.OfType<MdiClient>().First().Layout += (s, e) =>
            {
                if (host.ActiveMdiChild != null && host.ActiveMdiChild != _activeChild)
                {
                    host.BeginInvoke((MethodInvoker)(() =>
                    {
                        if (host.ActiveMdiChild != _activeChild)
                        {
                            host.ActiveMdiChild?.Activate();
                        }
                    }));
                }
            };
        }

        protected Form Host => _host;

        /// <summary>Adds documents for new MDI children and hooks their closing.</summary>
        internal void SyncDocuments()
        {
            if (_host == null)
            {
                return;
            }
            foreach (var child in _host.MdiChildren)
            {
                if (Documents[child] != null || child.IsDisposed)
                {
                    continue;
                }
                var document = new Document(child);
                Documents.Add(document);
                child.FormClosing += (s, e) =>
                {
                    if (e.Cancel)
                    {
                        return;
                    }
                    var args = new DocumentCancelEventArgs(document);
                    DocumentClosing?.Invoke(this, args);
                    e.Cancel = args.Cancel;
                };
                child.FormClosed += (s, e) =>
                {
                    Documents.Remove(document);
                    DocumentClosed?.Invoke(this, new DocumentEventArgs(document));
                    DocumentRemoved?.Invoke(this, new DocumentEventArgs(document));
                    OnDocumentsChanged();
                };
                child.TextChanged += (s, e) => OnDocumentsChanged();
                OnDocumentAdded(document);
                DocumentAdded?.Invoke(this, new DocumentEventArgs(document));
            }
            OnDocumentsChanged();
        }

        protected virtual void OnDocumentAdded(BaseDocument document)
        {
        }

        protected virtual void OnDocumentsChanged()
        {
        }

        protected virtual void OnActiveChanged(BaseDocument document)
        {
        }

        internal bool RaiseTabMouseActivating(BaseDocument document)
        {
            var args = new DocumentCancelEventArgs(document);
            TabMouseActivating?.Invoke(this, args);
            return !args.Cancel;
        }
    }
}
