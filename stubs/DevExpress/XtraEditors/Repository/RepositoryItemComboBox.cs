// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemComboBox of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public event EventHandler SelectedIndexChanged;

        public event EventHandler SelectedValueChanged;

        /// <summary>
        /// This stub never raises this event; DevExpress raises it so a handler can draw the items
        /// of the drop-down list.
        /// </summary>
        public event ListBoxDrawItemEventHandler DrawItem;

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public int DropDownRows { get; set; } = 7;

        public int DropDownItemHeight { get; set; }

        public bool Sorted { get; set; }

        public bool CycleOnDblClick { get; set; } = true;

        public bool UseCtrlScroll { get; set; }

        public HighlightStyle HighlightedItemStyle { get; set; }

        public override BaseEdit CreateEditor() => new ComboBoxEdit();

        internal void RaiseSelectedIndexChanged(object sender)
        {
            SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
            SelectedValueChanged?.Invoke(sender, EventArgs.Empty);
        }
    }
}
