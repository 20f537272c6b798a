// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object _dataSource;
        private string _displayMember = string.Empty;
        private string _valueMember = string.Empty;

        /// <summary>
        /// Nothing in this stub raises this event; the DevExpress lookup editors raise it when the
        /// user enters a value that the data source does not hold.
        /// </summary>
        public event ProcessNewValueEventHandler ProcessNewValue;

        public object DataSource
        {
            get => _dataSource;
            set { _dataSource = value; OnPropertiesChanged(); }
        }

        public string DisplayMember
        {
            get => _displayMember;
            set { _displayMember = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public string ValueMember
        {
            get => _valueMember;
            set { _valueMember = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public int PopupWidth { get; set; }

        public PopupWidthMode PopupWidthMode { get; set; }

        public bool ImmediatePopup { get; set; }

        public SearchMode SearchMode { get; set; }

        public BestFitMode BestFitMode { get; set; }

        /// <summary>The rows of the data source.</summary>
        public IList GetRows() => DataSourceReader.GetRows(_dataSource);

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (keyValue == null)
            {
                return null;
            }
            foreach (var row in GetRows())
            {
                if (DataSourceReader.ValuesEqual(GetRowValue(row), keyValue))
                {
                    return row;
                }
            }
            return null;
        }

        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            var rows = GetRows();
            return rowIndex >= 0 && rowIndex < rows.Count ? DataSourceReader.GetValue(rows[rowIndex], fieldName) : null;
        }

        public object GetKeyValue(int rowIndex) => GetDataSourceValue(ValueMember, rowIndex);

        public object GetDisplayValueByKeyValue(object keyValue) => GetRowDisplay(GetDataSourceRowByKeyValue(keyValue));

        internal object GetRowValue(object row) => string.IsNullOrEmpty(ValueMember) ? row : DataSourceReader.GetValue(row, ValueMember);

        internal string GetRowDisplay(object row)
        {
            if (row == null)
            {
                return null;
            }
            var display = string.IsNullOrEmpty(DisplayMember) ? row : DataSourceReader.GetValue(row, DisplayMember);
            return display?.ToString() ?? string.Empty;
        }

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var row = GetDataSourceRowByKeyValue(editValue);
            return RaiseCustomDisplayText(editValue, row == null ? (editValue == null ? NullText : string.Empty) : GetRowDisplay(row));
        }
    }
}
