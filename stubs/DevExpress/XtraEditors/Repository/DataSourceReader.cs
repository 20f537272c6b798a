// Stand-in for DevExpress.XtraEditors.Repository.DataSourceReader of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Globalization;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Rows of a data source, read through property descriptors or DataRowView.</summary>
    internal static class DataSourceReader
    {
        public static IList GetRows(object dataSource, string dataMember = null)
        {
            if (dataSource == null)
            {
                return new ArrayList();
            }
            if (dataSource is BindingSource binding)
            {
                return binding.List;
            }
            if (dataSource is DataSet set)
            {
                var table = string.IsNullOrEmpty(dataMember) ? (set.Tables.Count > 0 ? set.Tables[0] : null) : set.Tables[dataMember];
                return table == null ? new ArrayList() : (IList)((IListSource)table).GetList();
            }
            if (dataSource is IListSource source)
            {
                return source.GetList();
            }
            if (dataSource is IList list)
            {
                return list;
            }
            if (dataSource is IEnumerable enumerable)
            {
                var result = new ArrayList();
                foreach (var item in enumerable)
                {
                    result.Add(item);
                }
                return result;
            }
            return new ArrayList { dataSource };
        }

        public static object GetValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
            {
                return row;
            }
            if (row is DataRowView table && table.Row.Table.Columns.Contains(member))
            {
                // A table's column name may hold dots (a date): it is read whole.
                return table[member] == DBNull.Value ? null : table[member];
            }
            var current = row;
            foreach (var part in member.Split('.'))
            {
                if (current == null)
                {
                    return null;
                }
                if (current is DataRowView view)
                {
                    current = view.Row.Table.Columns.Contains(part) ? view[part] : null;
                    if (current == DBNull.Value)
                    {
                        current = null;
                    }
                    continue;
                }
                var property = TypeDescriptor.GetProperties(current).Find(part, true);
                if (property == null)
                {
                    return null;
                }
                current = property.GetValue(current);
            }
            return current;
        }

        public static bool SetValue(object row, string member, object value)
        {
            if (row == null || string.IsNullOrEmpty(member))
            {
                return false;
            }
            if (row is DataRowView view)
            {
                view[member] = value ?? DBNull.Value;
                return true;
            }
            var path = member.Split('.');
            var target = row;
            for (var i = 0; i < path.Length - 1 && target != null; i++)
            {
                target = GetValue(target, path[i]);
            }
            var property = target == null ? null : TypeDescriptor.GetProperties(target).Find(path[path.Length - 1], true);
            if (property == null || property.IsReadOnly)
            {
                return false;
            }
            property.SetValue(target, ConvertTo(value, property.PropertyType));
            return true;
        }

        public static Type GetMemberType(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
            {
                return null;
            }
            if (row is DataRowView view)
            {
                return view.Row.Table.Columns.Contains(member) ? view.Row.Table.Columns[member].DataType : null;
            }
            var path = member.Split('.');
            var target = row;
            for (var i = 0; i < path.Length - 1 && target != null; i++)
            {
                target = GetValue(target, path[i]);
            }
            return target == null ? null : TypeDescriptor.GetProperties(target).Find(path[path.Length - 1], true)?.PropertyType;
        }

        public static object ConvertTo(object value, Type type)
        {
            if (type == null || value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string s && string.IsNullOrWhiteSpace(s) && target != typeof(string))
            {
                return null;
            }
            try
            {
                if (target.IsEnum)
                {
                    return value is string text ? Enum.Parse(target, text) : Enum.ToObject(target, value);
                }
                if (target == typeof(TimeSpan) && value is DateTime dt)
                {
                    return dt.TimeOfDay;
                }
                return Convert.ChangeType(value, target, System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                return value;
            }
        }

        public static bool ValuesEqual(object a, object b)
        {
            if (Equals(a, b))
            {
                return true;
            }
            if (a == null || b == null)
            {
                return false;
            }
            if (a is string && IsNumeric(b) || b is string && IsNumeric(a))
            {
                // A text key (a list item's Value) matches the number it spells, as the editor converts it.
                return Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b is Enum ? Convert.ToDecimal(b) : b, CultureInfo.InvariantCulture);
            }
            if (IsNumeric(a) && IsNumeric(b))
            {
                try
                {
                    return Convert.ToDecimal(a) == Convert.ToDecimal(b);
                }
                catch (Exception ex) when (ex is InvalidCastException || ex is OverflowException)
                {
                    return false;
                }
            }
            return false;
        }

        private static bool IsNumeric(object value) => value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint || value is long || value is ulong || value is decimal || value is float || value is double || value is Enum;
    }
}
