// Stand-in for DevExpress.XtraBars.Docking2010.Views.BaseDocument of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    /// <summary>A document: an MDI child form.</summary>
    public class BaseDocument
    {
        internal BaseDocument(Form form)
        {
            Form = form;
        }

        public Form Form { get; }

        public Control Control => Form;

        public string Caption
        {
            get => Form.Text;
            set => Form.Text = value;
        }

        public Image Image { get; set; }

        public DocumentProperties Properties { get; } = new DocumentProperties();

        public object Tag { get; set; }

        public bool IsVisible => Form.Visible;

        public bool IsActive => Form.MdiParent?.ActiveMdiChild == Form;

        public string ControlName => Control?.Name;

        public bool IsFloating => false;
    }
}
