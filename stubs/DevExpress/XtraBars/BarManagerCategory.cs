// Stand-in for DevExpress.XtraBars.BarManagerCategory of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraBars
{
    public class BarManagerCategory
    {
        public BarManagerCategory()
        {
        }

        public BarManagerCategory(string name, Guid guid)
        {
            Name = name;
            Guid = guid;
        }

        public string Name { get; set; }

        public Guid Guid { get; set; }
    }
}
