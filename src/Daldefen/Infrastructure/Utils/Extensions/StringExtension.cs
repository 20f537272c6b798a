using System;
using System.Globalization;
using System.Linq;

namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class StringExtension
    {
        /// <summary>
        /// string.Format with the current culture.
        /// </summary>
        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(CultureInfo.CurrentCulture, format, args);
        }

        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// True for a non-empty text of decimal digits only, e.g. "0123".
        /// </summary>
        public static bool IsNumeric(this string value)
        {
            return !string.IsNullOrEmpty(value) && value.All(char.IsDigit);
        }

        /// <summary>
        /// The text after the record's id in brackets, e.g. "[12] Kowalski Jan".
        /// </summary>
        public static string PrefixWith(this string text, int id)
        {
            return "[" + id.ToString(CultureInfo.InvariantCulture) + "] " + text;
        }

        /// <summary>
        /// The numbers of a separated list, e.g. "3,7,12"; parts that are not numbers are skipped.
        /// </summary>
        public static int[] ToIntArray(this string values, string separator)
        {
            if (string.IsNullOrEmpty(values))
            {
                return new int[0];
            }
            return values.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries)
                .Select(item => int.TryParse(item.Trim(), out var number) ? (int?)number : null)
                .Where(number => number.HasValue)
                .Select(number => number.Value)
                .ToArray();
        }

        /// <summary>
        /// The text without its last character; an empty text stays empty.
        /// </summary>
        public static string RemoveLastCharacter(this string text)
        {
            return string.IsNullOrEmpty(text) ? text : text.Substring(0, text.Length - 1);
        }

        /// <summary>
        /// True when the separated list of numbers (e.g. "3,7,12") holds the value.
        /// </summary>
        public static bool ContainsIntValue(this string values, string separator, int value)
        {
            if (string.IsNullOrEmpty(values))
            {
                return false;
            }
            return values.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries)
                .Any(item => int.TryParse(item.Trim(), out var number) && number == value);
        }
    }
}
