// Stand-in for DevExpress.XtraReports.UI.XRControlCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    public class XRControlCollection : List<XRControl>
    {
        private readonly XRControl _owner;

        public XRControlCollection(XRControl owner)
        {
            _owner = owner;
        }

        public new void Add(XRControl control)
        {
            control.Parent = _owner;
            base.Add(control);
        }

        public void AddRange(XRControl[] controls)
        {
            foreach (var control in controls)
            {
                Add(control);
            }
        }
    }
}
