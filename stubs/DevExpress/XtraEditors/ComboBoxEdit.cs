// Stand-in for DevExpress.XtraEditors.ComboBoxEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A combo box of text items.</summary>
    public class ComboBoxEdit : ListComboEdit
    {
        public ComboBoxEdit()
        {
            Combo.KeyPress += (s, e) => ProcessAutoSearchChar(e);
        }

        /// <summary>Called for each character typed into the box.</summary>
        protected virtual void ProcessAutoSearchChar(KeyPressEventArgs e)
        {
        }

        public event EventHandler SelectedIndexChanged;

        public event EventHandler SelectedValueChanged;

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public int SelectedIndex
        {
            get => IndexOfValue(EditValue);
            set => EditValue = value >= 0 && value < ItemCount ? ItemAt(value) : null;
        }

        public object SelectedItem
        {
            get => SelectedIndex >= 0 ? ItemAt(SelectedIndex) : null;
            set => EditValue = value;
        }

        protected virtual int ItemCount => Properties.Items.Count;

        protected virtual object ItemAt(int index) => Properties.Items[index];

        protected virtual int IndexOfValue(object value)
        {
            for (var i = 0; i < Properties.Items.Count; i++)
            {
                if (Equals(Properties.Items[i], value) || (value != null && Properties.Items[i]?.ToString() == value.ToString()))
                {
                    return i;
                }
            }
            return -1;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();

        protected override void ShowValue()
        {
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && GetType() == typeof(ComboBoxEdit) ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            FillItems();
            var index = IndexOfValue(EditValue);
            Combo.SelectedIndex = index;
            if (index < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown)
            {
                Combo.Text = GetDisplayText();
            }
            ApplyTextSettings();
        }

        protected virtual void FillItems()
        {
            Combo.BeginUpdate();
            Combo.Items.Clear();
            foreach (var item in Properties.Items)
            {
                Combo.Items.Add(DisplayTextFor(item) is string text && text.Length > 0 ? text : item?.ToString() ?? string.Empty);
            }
            Combo.EndUpdate();
        }

        protected override void OnComboSelected()
        {
            if (Updating || Combo.SelectedIndex < 0)
            {
                return;
            }
            UserChanged(ItemAt(Combo.SelectedIndex));
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            // Here both events fire on every edit value change, even when typed text leaves the
            // index at -1. DevExpress raises SelectedIndexChanged only when the selected index
            // actually changes.
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this);
        }
    }
}
