// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

        public int Columns { get; set; }

        public bool EnableFocusRect { get; set; }

        public RadioGroupItemsLayout ItemsLayout { get; set; }

        public HorzAlignment GlyphAlignment { get; set; }

        public override BaseEdit CreateEditor() => new RadioGroup();

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var index = Items.GetItemIndexByValue(editValue);
            return RaiseCustomDisplayText(editValue, index >= 0 ? Items[index].Description : string.Empty);
        }
    }
}
