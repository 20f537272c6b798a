// Stand-in for DevExpress.XtraBars.BarItemLinkCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>The links of a bar, menu, submenu or ribbon group.</summary>
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> _links = new List<BarItemLink>();
        private readonly Action _changed;

        public BarItemLinkCollection(Action changed)
        {
            _changed = changed;
        }

        public int Count => _links.Count;

        public BarItemLink this[int index] => _links[index];

        public BarItemLink Add(BarItem item) => Add(item, false);

        internal void Register(BarItemLink link) => _links.Add(link);

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, this);
            _links.Add(link);
            if (beginGroup)
            {
                link.BeginGroup = true;
            }
            Changed();
            return link;
        }

        public BarItemLink Add(BarItem item, string keyTip)
        {
            var link = Add(item);
            link.KeyTip = keyTip;
            return link;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (var item in items)
            {
                _links.Add(new BarItemLink(item, this));
            }
            Changed();
        }

        public BarItemLink Insert(int index, BarItem item)
        {
            var link = new BarItemLink(item, this);
            _links.Insert(Math.Max(0, Math.Min(index, _links.Count)), link);
            Changed();
            return link;
        }

        public BarItemLink Insert(BarItemLink beforeLink, BarItem item) => Insert(Math.Max(0, _links.IndexOf(beforeLink)), item);

        public void Remove(BarItemLink link)
        {
            _links.Remove(link);
            Changed();
        }

        public void Remove(BarItem item)
        {
            _links.RemoveAll(l => l.Item == item);
            Changed();
        }

        public void RemoveAt(int index)
        {
            _links.RemoveAt(index);
            Changed();
        }

        public void Clear()
        {
            _links.Clear();
            Changed();
        }

        public bool Contains(BarItem item) => _links.Any(l => l.Item == item);

        public int IndexOf(BarItemLink link) => _links.IndexOf(link);

        internal void Changed() => _changed?.Invoke();

        public IEnumerator<BarItemLink> GetEnumerator() => _links.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>Adds the ToolStripItems of links to a strip, with separators for groups.</summary>
        internal static void Fill(ToolStripItemCollection items, IEnumerable<BarItemLink> links, bool inMenu)
        {
            foreach (var link in links.ToList())
            {
                if (link.BeginGroup && items.Count > 0)
                {
                    items.Add(new ToolStripSeparator());
                }
                items.Add(link.Item.CreateStripItem(inMenu, link));
            }
        }
    }
}
