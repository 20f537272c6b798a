// Stand-in for DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItemCollection : EditorItemCollection<ImageComboBoxItem>
    {
        public ImageComboBoxItemCollection()
        {
        }

        public ImageComboBoxItemCollection(Repository.RepositoryItemImageComboBox properties)
        {
        }

        public ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem item in List)
            {
                if (Repository.DataSourceReader.ValuesEqual(item.Value, value))
                {
                    return item;
                }
            }
            return null;
        }

        public void Add(string description, object value, int imageIndex) => Add(new ImageComboBoxItem(description, value, imageIndex));
    }
}
