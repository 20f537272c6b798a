// Stand-in for DevExpress.XtraLayout.TabbedGroup of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>Pages of groups shown as tabs.</summary>
    public class TabbedGroup : LayoutGroup
    {
        private int _selectedIndex;

        public TabbedGroup()
        {
            TabPages = new TabbedPageCollection(this);
            TextVisible = false;
            GroupBordersVisible = false;
        }

        public event LayoutTabPageChangedEventHandler SelectedPageChanged;

        public event LayoutTabPageChangingEventHandler SelectedPageChanging;

        public TabbedPageCollection TabPages { get; }

        internal LayoutControl ParentTabbedOwner { get; set; }

        /// <summary>The first shown page header when the headers are scrolled.</summary>
        internal int FirstHeader { get; set; }

        public DefaultBoolean ShowTabHeader { get; set; }

        public AppearanceObject AppearanceTabPage { get; } = new AppearanceObject();

        public bool MultiLine { get; set; }

        public LayoutGroup SelectedTabPage
        {
            get => _selectedIndex >= 0 && _selectedIndex < TabPages.Count ? TabPages[_selectedIndex] : null;
            set
            {
                SelectPage(TabPages.IndexOf(value));
            }
        }

        /// <summary>The position of the selected page among the visible pages (a hidden page has no position).</summary>
        public int SelectedTabPageIndex
        {
            get => VisibleTabPages.IndexOf(SelectedTabPage);
            set => SelectPage(value >= 0 && value < VisibleTabPagesCount ? TabPages.IndexOf(VisibleTabPages[value]) : -1);
        }

        public int VisibleTabPagesCount => VisibleTabPages.Count;

        private List<LayoutGroup> VisibleTabPages => TabPages.Cast<LayoutGroup>().Where(p => p.PageVisible && !p.IsHidden).ToList();

        private void SelectPage(int value)
        {
            if (value == _selectedIndex || value < 0 || value >= TabPages.Count)
            {
                return;
            }
            var previous = SelectedTabPage;
            var changing = new LayoutTabPageChangingEventArgs(previous, TabPages[value]);
            SelectedPageChanging?.Invoke(this, changing);
            if (changing.Cancel)
            {
                return;
            }
            _selectedIndex = value;
            Changed();
            SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(previous, SelectedTabPage));
        }

        public LayoutControlGroup AddTabPage() => AddTabPage(new LayoutControlGroup());

        public LayoutControlGroup AddTabPage(string text) => AddTabPage(new LayoutControlGroup { Text = text });

        public LayoutControlGroup AddTabPage(LayoutGroup page)
        {
            TabPages.Add(page);
            var owner = Owner;
            owner?.AttachControls(page);
            return page as LayoutControlGroup;
        }

        public LayoutControlGroup AddTabPage(LayoutGroup page, string text)
        {
            page.Text = text;
            return AddTabPage(page);
        }

        public void InsertTabPage(int index, LayoutGroup page) => TabPages.Insert(index, page);

        public void RemoveTabPage(LayoutGroup page) => TabPages.Remove(page);

        internal void PagesChanged()
        {
            if (_selectedIndex >= TabPages.Count)
            {
                _selectedIndex = Math.Max(0, TabPages.Count - 1);
            }
            Changed();
        }

        internal override IEnumerable<Control> OwnControls => TabPages.Cast<LayoutGroup>().SelectMany(p => p.OwnControls);

        public override void EndInit()
        {
            foreach (LayoutGroup page in TabPages)
            {
                page.Parent = this;
            }
            Changed();
        }
    }
}
