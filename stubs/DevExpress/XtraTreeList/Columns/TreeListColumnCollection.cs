// Stand-in for DevExpress.XtraTreeList.Columns.TreeListColumnCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnCollection : List<TreeListColumn>
    {
        public new void Add(TreeListColumn column)
        {
            column.AbsoluteIndex = Count;
            base.Add(column);
        }

        public TreeListColumn Add()
        {
            var column = new TreeListColumn();
            Add(column);
            return column;
        }

        public TreeListColumn AddField(string fieldName)
        {
            var column = new TreeListColumn { FieldName = fieldName, Caption = fieldName };
            Add(column);
            return column;
        }

        public TreeListColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);

        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);
    }
}
