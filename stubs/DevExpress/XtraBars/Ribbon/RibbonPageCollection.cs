// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPageCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Adding pages points each one at the owning ribbon and rebuilds that ribbon's pages once per
    /// call; with no ribbon, nothing is rebuilt.
    /// </summary>
    public class RibbonPageCollection : List<RibbonPage>
    {
        private readonly RibbonControl _ribbon;

        public RibbonPageCollection(RibbonControl ribbon)
        {
            _ribbon = ribbon;
        }

        public new void Add(RibbonPage page)
        {
            page.Ribbon = _ribbon;
            base.Add(page);
            _ribbon?.RebuildPages();
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (var page in pages)
            {
                page.Ribbon = _ribbon;
                base.Add(page);
            }
            _ribbon?.RebuildPages();
        }

        public new void Remove(RibbonPage page)
        {
            base.Remove(page);
            _ribbon?.RebuildPages();
        }

        public RibbonPage this[string text] => this.FirstOrDefault(p => p.Text == text || p.Name == text);

        public RibbonPage GetPageByName(string name) => this.FirstOrDefault(p => p.Name == name);
    }
}
