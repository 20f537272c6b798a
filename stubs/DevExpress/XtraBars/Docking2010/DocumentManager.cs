// Stand-in for DevExpress.XtraBars.Docking2010.DocumentManager of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>Shows the MDI children of its form as documents with tabs.</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        private Form _mdiParent;
        private Views.BaseView _view;
        private Docking.DockManager _dockManager;
        private int _updateCount;

        public DocumentManager()
        {
        }

        public DocumentManager(IContainer container)
        {
            container?.Add(this);
        }

        public event Views.DocumentEventHandler DocumentActivate;

        public Form MdiParent
        {
            get => _mdiParent;
            set
            {
                _mdiParent = value;
                if (value != null)
                {
                    value.IsMdiContainer = true;
                    _view?.Attach(value);
                }
            }
        }

        /// <summary>
        /// ContainerControl is only stored: documents always become MDI children of MdiParent in
        /// this stub, unlike DevExpress, which can show them inside this control.
        /// </summary>
        public Control ContainerControl { get; set; }

        public Views.BaseView View
        {
            get => _view;
            set
            {
                _view = value;
                if (value != null)
                {
                    value.Manager = this;
                    if (_mdiParent != null)
                    {
                        value.Attach(_mdiParent);
                    }
                }
            }
        }

        public ViewCollection ViewCollection { get; } = new ViewCollection();

        public object MenuManager { get; set; }

        public Docking.DockManager DockManager
        {
            get => _dockManager ?? Docking.DockManager.ForForm(_mdiParent);
            set => _dockManager = value;
        }

        public bool IsUpdateLocked => _updateCount > 0;

        public void BeginInit()
        {
        }

        public void EndInit() => _view?.SyncDocuments();

        public void BeginUpdate()
        {
            _updateCount++;
            DockManager?.BeginUpdate();
        }

        public void EndUpdate()
        {
            if (_updateCount > 0)
            {
                _updateCount--;
            }
            DockManager?.EndUpdate();
            _view?.SyncDocuments();
        }

        internal void RaiseDocumentActivate(Views.BaseDocument document) => DocumentActivate?.Invoke(this, new Views.DocumentEventArgs(document));
    }
}
