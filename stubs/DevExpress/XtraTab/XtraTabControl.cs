// Stand-in for DevExpress.XtraTab.XtraTabControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>Tabs.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _previous;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(base.TabPages);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        /// <summary>
        /// Never raised in this stub, and no close buttons are drawn whatever
        /// ClosePageButtonShowMode says; DevExpress raises it when a page's close button is
        /// clicked.
        /// </summary>
        public event EventHandler CloseButtonClick;

        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get => (XtraTabPage)SelectedTab;
            set => SelectedTab = value;
        }

        public int SelectedTabPageIndex
        {
            get => SelectedIndex;
            set => SelectedIndex = value;
        }

        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public DefaultBoolean ShowTabHeader { get; set; }

        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(_previous, SelectedTabPage));
            _previous = SelectedTabPage;
        }
    }
}
