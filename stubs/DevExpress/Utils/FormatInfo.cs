// Stand-in for DevExpress.Utils.FormatInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.Utils
{
    /// <summary>Display and edit formatting of a value.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }

        public string FormatString { get; set; } = string.Empty;

        public IFormatProvider Format { get; set; }

        public bool IsEmpty => FormatType == FormatType.None && string.IsNullOrEmpty(FormatString);

        public virtual string GetDisplayText(object val)
        {
            if (val == null || val == DBNull.Value)
            {
                return string.Empty;
            }
            if (!string.IsNullOrEmpty(FormatString) && val is IFormattable)
            {
                try
                {
                    return FormatString.Contains("{") ? string.Format(FormatString, val) : ((IFormattable)val).ToString(FormatString, Format);
                }
                catch (FormatException)
                {
                }
            }
            return val.ToString();
        }

        public void Assign(FormatInfo info)
        {
            FormatType = info.FormatType;
            FormatString = info.FormatString;
            Format = info.Format;
        }
    }
}
