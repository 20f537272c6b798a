// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox()
        {
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();

        public object SmallImages { get; set; }

        public object LargeImages { get; set; }

        public HorzAlignment GlyphAlignment { get; set; }

        public override BaseEdit CreateEditor() => new ImageComboBoxEdit();

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var item = Items.GetItem(editValue);
            return RaiseCustomDisplayText(editValue, item != null ? item.Description : (editValue == null ? NullText : editValue.ToString()));
        }
    }
}
