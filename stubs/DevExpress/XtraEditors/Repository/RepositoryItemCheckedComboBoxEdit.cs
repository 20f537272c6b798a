// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit()
        {
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();

        public bool SelectAllItemVisible { get; set; } = true;

        public string SelectAllItemCaption { get; set; } = "(Select All)";

        public bool AllowMultiSelect { get; set; }

        public char SeparatorChar { get; set; } = ',';

        /// <summary>
        /// DataSource, DisplayMember and ValueMember are only stored in this stub. Items is never
        /// filled from them, and GetCheckedItems and GetDisplayText read only Items. In DevExpress,
        /// the editor lists the bound data source's rows as its items.
        /// </summary>
        public object DataSource { get; set; }

        public string DisplayMember { get; set; }

        public string ValueMember { get; set; }

        public int DropDownRows { get; set; } = 7;

        public override BaseEdit CreateEditor() => new CheckedComboBoxEdit();

        /// <summary>The checked values joined with the separator.</summary>
        public object GetCheckedItems()
        {
            var values = Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value?.ToString());
            return string.Join(SeparatorChar + " ", values);
        }

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var text = editValue?.ToString() ?? string.Empty;
            var parts = text.Split(new[] { SeparatorChar }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToList();
            var descriptions = Items.Cast<CheckedListBoxItem>().Where(i => parts.Contains(i.Value?.ToString())).Select(i => i.ToString());
            return RaiseCustomDisplayText(editValue, parts.Count == 0 ? NullText : string.Join(SeparatorChar + " ", descriptions));
        }
    }
}
