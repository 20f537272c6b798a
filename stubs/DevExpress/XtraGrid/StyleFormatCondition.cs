// Stand-in for DevExpress.XtraGrid.StyleFormatCondition of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Globalization;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    /// <summary>Colours rows or cells whose value meets a condition.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition()
        {
        }

        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1)
        {
            Condition = condition;
            Column = column;
            Tag = tag;
            Value1 = value1;
        }

        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1, object value2, bool applyToRow) : this(condition, column, tag, value1)
        {
            Value2 = value2;
            ApplyToRow = applyToRow;
        }

        public FormatConditionEnum Condition { get; set; }

        public GridColumn Column { get; set; }

        public object Value1 { get; set; }

        public object Value2 { get; set; }

        public bool ApplyToRow { get; set; }

        public string Expression { get; set; }

        public bool Enabled { get; set; } = true;

        public object Tag { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>Whether a value meets the condition (expressions are not evaluated).</summary>
        public bool Matches(object value)
        {
            var cmp = Compare(value, Value1);
            switch (Condition)
            {
                case FormatConditionEnum.Equal:
                    return cmp == 0;
                case FormatConditionEnum.NotEqual:
                    return cmp != 0;
                case FormatConditionEnum.Less:
                    return cmp < 0 && cmp != int.MinValue;
                case FormatConditionEnum.Greater:
                    return cmp > 0 && cmp != int.MaxValue;
                case FormatConditionEnum.LessOrEqual:
                    return cmp <= 0 && cmp != int.MinValue;
                case FormatConditionEnum.GreaterOrEqual:
                    return cmp >= 0 && cmp != int.MaxValue;
                case FormatConditionEnum.Between:
                    return cmp >= 0 && Compare(value, Value2) <= 0;
                case FormatConditionEnum.NotBetween:
                    return !(cmp >= 0 && Compare(value, Value2) <= 0);
                // Expression and None conditions reach this case and never match in this stub,
                // whereas DevExpress evaluates the Expression criteria for an Expression
                // condition.
                default:
                    return false;
            }
        }

        private static int Compare(object a, object b)
        {
            if (XtraEditors.Repository.DataSourceReader.ValuesEqual(a, b))
            {
                return 0;
            }
            if (a == null || b == null)
            {
                return a == null ? int.MinValue : int.MaxValue;
            }
            try
            {
                if (a is IComparable comparable)
                {
                    return comparable.CompareTo(Convert.ChangeType(b, a.GetType(), CultureInfo.InvariantCulture));
                }
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is ArgumentException)
            {
            }
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }
    }
}
