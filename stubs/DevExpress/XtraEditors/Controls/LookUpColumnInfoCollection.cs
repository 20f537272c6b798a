// Stand-in for DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfoCollection : EditorItemCollection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName]
        {
            get
            {
                foreach (LookUpColumnInfo column in List)
                {
                    if (column.FieldName == fieldName)
                    {
                        return column;
                    }
                }
                return null;
            }
        }

        public LookUpColumnInfo Add(string fieldName, string caption)
        {
            var column = new LookUpColumnInfo(fieldName, caption);
            Add(column);
            return column;
        }
    }
}
