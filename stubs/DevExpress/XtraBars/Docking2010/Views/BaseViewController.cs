// Stand-in for DevExpress.XtraBars.Docking2010.Views.BaseViewController of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Linq;

namespace DevExpress.XtraBars.Docking2010.Views
{
    /// <summary>Closes and activates documents.</summary>
    public class BaseViewController : IBaseViewController
    {
        private readonly BaseView _view;

        internal BaseViewController(BaseView view)
        {
            _view = view;
        }

        public bool CloseAll()
        {
            foreach (var document in _view.Documents.ToList())
            {
                Close(document);
            }
            return _view.Documents.Count == 0;
        }

        public bool Close(BaseDocument document)
        {
            if (document == null)
            {
                return false;
            }
            document.Form.Close();
            return document.Form.IsDisposed || !document.Form.Visible;
        }

        public bool Activate(BaseDocument document)
        {
            document?.Form.Activate();
            return document != null;
        }

        public void CloseAllButThis(BaseDocument document)
        {
            foreach (var other in _view.Documents.Where(d => d != document).ToList())
            {
                Close(other);
            }
        }
    }
}
