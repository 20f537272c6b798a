// Stand-in for DevExpress.XtraEditors.SplitGroupPanel of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public bool ShowCaption { get; set; }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
    }
}
