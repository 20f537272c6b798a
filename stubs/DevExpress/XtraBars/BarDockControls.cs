// Stand-in for DevExpress.XtraBars.BarDockControls of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarDockControls : List<BarDockControl>
    {
        private readonly BarManager _manager;

        public BarDockControls(BarManager manager)
        {
            _manager = manager;
        }

        public new void Add(BarDockControl control)
        {
            if (!Contains(control))
            {
                base.Add(control);
            }
            if (control.Manager != _manager)
            {
                control.Manager = _manager;
            }
            if (_manager != null && !_manager.IsLoading)
            {
                _manager.RebuildBars();
            }
        }

        public void AddRange(BarDockControl[] controls)
        {
            foreach (var control in controls)
            {
                Add(control);
            }
        }
    }
}
