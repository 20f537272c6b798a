// Stand-in for DevExpress.XtraEditors.ImageComboBoxEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A combo box of items that show a description for a value.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;

        public new ImageComboBoxItem SelectedItem
        {
            get => Properties.Items.GetItem(EditValue);
            set => EditValue = value?.Value;
        }

        protected override int ItemCount => Properties.Items.Count;

        protected override object ItemAt(int index) => Properties.Items[index].Value;

        protected override int IndexOfValue(object value) => Properties.Items.IndexOf(Properties.Items.GetItem(value));

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();

        protected override void FillItems()
        {
            Combo.BeginUpdate();
            Combo.Items.Clear();
            foreach (ImageComboBoxItem item in Properties.Items)
            {
                Combo.Items.Add(item.Description ?? string.Empty);
            }
            Combo.EndUpdate();
        }
    }
}
