// Stand-in for DevExpress.XtraEditors.LookUpEditBase of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A drop-down list of data source rows; the edit value is the row's ValueMember.</summary>
    public class LookUpEditBase : ListComboEdit
    {
        private IList _rows = new ArrayList();

        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;

        public int ItemIndex
        {
            get => IndexOfValue(EditValue);
            set => EditValue = value >= 0 && value < _rows.Count ? Properties.GetRowValue(_rows[value]) : null;
        }

        protected override bool AllowClearByKey => true;

        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);

        public object GetColumnValue(string fieldName) => Repository.DataSourceReader.GetValue(GetSelectedDataRow(), fieldName);

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();

        private int IndexOfValue(object value)
        {
            for (var i = 0; i < _rows.Count; i++)
            {
                if (Repository.DataSourceReader.ValuesEqual(Properties.GetRowValue(_rows[i]), value))
                {
                    return i;
                }
            }
            return -1;
        }

        protected override void ShowValue()
        {
            _rows = Properties.GetRows();
            Combo.BeginUpdate();
            Combo.Items.Clear();
            foreach (var row in _rows)
            {
                // Each row shows only its display text in a plain combo list, whereas DevExpress
                // lookup editors show a popup that can list several columns.
                Combo.Items.Add(Properties.GetRowDisplay(row) ?? string.Empty);
            }
            Combo.EndUpdate();
            Combo.SelectedIndex = IndexOfValue(EditValue);
            ApplyTextSettings();
        }

        protected override void OnComboSelected()
        {
            if (Updating || Combo.SelectedIndex < 0 || Combo.SelectedIndex >= _rows.Count)
            {
                return;
            }
            UserChanged(Properties.GetRowValue(_rows[Combo.SelectedIndex]));
        }
    }
}
