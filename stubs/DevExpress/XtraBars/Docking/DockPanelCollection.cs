// Stand-in for DevExpress.XtraBars.Docking.DockPanelCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanelCollection : List<DockPanel>
    {
        public DockPanel this[string name] => this.FirstOrDefault(p => p.Name == name);

        public DockPanel this[Guid id] => this.FirstOrDefault(p => p.ID == id);

        public void AddRange(DockPanel[] panels) => base.AddRange(panels);
    }
}
