using System;
using System.Globalization;

namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class ObjectExtension
    {
        /// <summary>
        /// The value as an int (a number, or a text of an integer); null or anything else gives
        /// defaultValue.
        /// </summary>
        public static int ToIntValue(this object value, int defaultValue = 0)
        {
            if (value == null || value is DBNull)
            {
                return defaultValue;
            }
            if (value is string text)
            {
                return int.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var parsed) ? parsed : defaultValue;
            }
            try
            {
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return defaultValue;
            }
        }
    }
}
