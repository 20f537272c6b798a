// Stand-in for DevExpress.XtraReports.Parameters.ParameterCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraReports.Parameters
{
    public class ParameterCollection : List<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);

        public void AddRange(Parameter[] parameters) => base.AddRange(parameters);
    }
}
