// Stand-in for DevExpress.XtraLayout.Converter.LayoutConverter of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraLayout.Converter
{
    /// <summary>Converts a plain form into a layout (nothing to do here).</summary>
    public class LayoutConverter : System.ComponentModel.Component
    {
        public LayoutConverter(XtraLayout.LayoutControl layoutControl)
        {
            LayoutControl = layoutControl;
        }

        public LayoutConverter(System.ComponentModel.IContainer container)
        {
            container?.Add(this);
        }

        public XtraLayout.LayoutControl LayoutControl { get; set; }

        public void ConvertToLayout()
        {
        }

        public void ToLayoutControl()
        {
        }
    }
}
