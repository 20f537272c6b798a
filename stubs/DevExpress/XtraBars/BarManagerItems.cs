// Stand-in for DevExpress.XtraBars.BarManagerItems of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraBars
{
    public class BarManagerItems : List<BarItem>
    {
        private readonly Func<BarManager> _manager;

        public BarManagerItems(Func<BarManager> manager)
        {
            _manager = manager;
        }

        public new void Add(BarItem item)
        {
            if (Contains(item))
            {
                return;
            }
            base.Add(item);
            var manager = _manager();
            if (manager != null)
            {
                item.Manager = manager;
                if (item.Id < 0)
                {
                    item.Id = manager.GetNewItemId();
                }
            }
        }

        public void AddRange(BarItem[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);

        public BarItem FindById(int id) => this.FirstOrDefault(i => i.Id == id);
    }
}
