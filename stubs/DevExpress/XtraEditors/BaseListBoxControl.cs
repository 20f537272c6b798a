// Stand-in for DevExpress.XtraEditors.BaseListBoxControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A list box.</summary>
    public class BaseListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public BaseListBoxControl()
        {
            IntegralHeight = false;
            Items = new Controls.ListBoxItemCollection(this);
        }

        public new Controls.ListBoxItemCollection Items { get; }

        /// <summary>
        /// ContextButtonClick is never raised in this stub; in DevExpress it is raised when a
        /// context button on an item is clicked.
        /// </summary>
        public event ContextItemClickEventHandler ContextButtonClick;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public IStyleController StyleController { get; set; }

        public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();

        public ContextButtonOptions ContextButtonOptions { get; } = new ContextButtonOptions();

        public int ItemCount => base.Items.Count;

        /// <summary>
        /// HotTrackItems is only stored in this stub; in DevExpress, setting it to true highlights
        /// the item under the mouse pointer.
        /// </summary>
        public bool HotTrackItems { get; set; }

        public bool HighlightedItemStyle { get; set; }

        public object GetItem(int index) => base.Items[index];

        public string GetItemText(int index) => GetItemText(base.Items[index]);

        public object GetItemValue(int index) => FilterItemOnValue(base.Items[index]);

        private object FilterItemOnValue(object item) => string.IsNullOrEmpty(ValueMember) ? item : Repository.DataSourceReader.GetValue(item, ValueMember);

        protected override void OnMouseDoubleClick(MouseEventArgs e) => base.OnMouseDoubleClick(e);
    }
}
