// Stand-in for DevExpress.XtraReports.Parameters.Parameter of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public object Value { get; set; }

        public Type Type { get; set; } = typeof(string);

        public bool Visible { get; set; } = true;

        public bool MultiValue { get; set; }
    }
}
