// Stand-in for DevExpress.XtraTab.XtraTabPageCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Wraps a WinForms tab page collection, so changes land on that control's pages; indexing and
    /// enumeration cast each page to XtraTabPage.
    /// </summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly TabControl.TabPageCollection _pages;

        internal XtraTabPageCollection(TabControl.TabPageCollection pages)
        {
            _pages = pages;
        }

        public int Count => _pages.Count;

        public XtraTabPage this[int index] => (XtraTabPage)_pages[index];

        public void Add(XtraTabPage page) => _pages.Add(page);

        public XtraTabPage Add(string text)
        {
            var page = new XtraTabPage { Text = text };
            _pages.Add(page);
            return page;
        }

        public void AddRange(XtraTabPage[] pages) => _pages.AddRange(pages);

        public void Remove(XtraTabPage page) => _pages.Remove(page);

        public void Clear() => _pages.Clear();

        public void Insert(int index, XtraTabPage page) => _pages.Insert(index, page);

        public int IndexOf(XtraTabPage page) => _pages.IndexOf(page);

        public IEnumerator<XtraTabPage> GetEnumerator() => _pages.Cast<XtraTabPage>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
