// Stand-in for DevExpress.XtraBars.Bars of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraBars
{
    public class Bars : List<Bar>
    {
        private readonly BarManager _manager;

        public Bars(BarManager manager)
        {
            _manager = manager;
        }

        public new void Add(Bar bar)
        {
            base.Add(bar);
            bar.Manager = _manager;
        }

        public void AddRange(Bar[] bars)
        {
            foreach (var bar in bars)
            {
                Add(bar);
            }
        }

        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
    }
}
