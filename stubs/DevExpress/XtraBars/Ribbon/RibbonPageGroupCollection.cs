// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPageGroupCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        private readonly RibbonPage _page;

        public RibbonPageGroupCollection(RibbonPage page)
        {
            _page = page;
        }

        public new void Add(RibbonPageGroup group)
        {
            group.Page = _page;
            base.Add(group);
            _page.Changed();
        }

        public RibbonPageGroup Add(string text)
        {
            var group = new RibbonPageGroup(text);
            Add(group);
            return group;
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (var group in groups)
            {
                Add(group);
            }
        }

        public RibbonPageGroup this[string name] => this.FirstOrDefault(g => g.Name == name || g.Text == name);

        public RibbonPageGroup GetGroupByName(string name) => this[name];
    }
}
