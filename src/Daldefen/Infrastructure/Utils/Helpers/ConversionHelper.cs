/*
 * Turns loosely typed values (boxed numbers, texts, null and DBNull) into ints, shorts, bytes,
 * bools, dates, times and enum members without throwing on bad input. Most numeric paths go
 * through AsNullableIntValue, so its rules on text, rounding and overflow apply to all of them;
 * each caller then maps null to its own default. RomanNumberToInt and the hours-and-minutes parser
 * work on texts only.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Dratara.Infrastructure.Utils.Helpers
{
    /// <summary>
    /// Conversions of editor values (boxed numbers, texts, null) to plain types, also as
    /// extensions (editor.EditValue.AsIntValue()). The As… methods give the type's default (or
    /// null) for a value that is not of the type.
    /// </summary>
    public static class ConversionHelper
    {
        /// <summary>
        /// The keys are upper-case only; RomanNumberToInt upper-cases the text before looking up
        /// digits.
        /// </summary>
        private static readonly Dictionary<char, int> RomanDigits = new Dictionary<char, int>
        {
            { 'I', 1 }, { 'V', 5 }, { 'X', 10 }, { 'L', 50 }, { 'C', 100 }, { 'D', 500 }, { 'M', 1000 }
        };

        /// <summary>
        /// Also an extension, e.g. spin.EditValue.ToIntValue().
        /// </summary>
        public static int ToIntValue(this object value, int defaultValue = 0)
        {
            // defaultValue covers null, DBNull, unparsable text and out-of-range numbers alike.
            // For example, "abc" gives 0, and null with a default of -1 gives -1.
            return AsNullableIntValue(value) ?? defaultValue;
        }

        public static int AsIntValue(this object value)
        {
            return ToIntValue(value);
        }

        public static int? AsNullableIntValue(this object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            if (value is string text)
            {
                // Text is trimmed and read in the invariant culture as a whole number with an
                // optional sign. " 42 " gives 42, while "3.5" and "1,000" give null.
                return int.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var parsed) ? parsed : (int?)null;
            }
            try
            {
                // Other values go through Convert, which rounds fractions to the nearest even
                // number (2.5 gives 2, 3.7 gives 4) and turns true into 1. Values that don't
                // convert, or that exceed the int range, become null.
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return null;
            }
        }

        public static short AsShortValue(this object value)
        {
            var number = AsNullableIntValue(value) ?? 0;
            // Out-of-range numbers become 0, not the nearest limit; for example, 40000 gives 0.
            return number >= short.MinValue && number <= short.MaxValue ? (short)number : (short)0;
        }

        public static byte AsByteValue(this object value)
        {
            var number = AsNullableIntValue(value) ?? 0;
            // The same rule applies to bytes: -1 and 256 both give 0.
            return number >= byte.MinValue && number <= byte.MaxValue ? (byte)number : (byte)0;
        }

        public static bool AsBooleanValue(this object value)
        {
            if (value is bool flag)
            {
                return flag;
            }
            if (value is string text)
            {
                // "true" or "False" parse regardless of case. Otherwise only a number above zero
                // is true, so "0", "-1" and "yes" are false; "yes" is false because a null
                // compared with > 0 is false.
                return bool.TryParse(text.Trim(), out var parsed) ? parsed : AsNullableIntValue(text) > 0;
            }
            // Numbers above zero are true; null, DBNull and anything that cannot be converted are
            // false.
            return AsNullableIntValue(value) > 0;
        }

        public static DateTime ToDateTimeValue(this object value, DateTime defaultValue)
        {
            return AsDateTimeValue(value) ?? defaultValue;
        }

        public static DateTime? AsDateTimeValue(this object value)
        {
            if (value is DateTime date)
            {
                return date;
            }
            // Only DateTime values and texts are converted. Texts are parsed in the current
            // culture, so the same text can give different results on different machines, and
            // numbers give null.
            if (value is string text && DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var parsed))
            {
                return parsed;
            }
            return null;
        }

        /// <summary>
        /// A time written as hours and minutes, e.g. "08:30" with ':'; null when the text is not
        /// such a time.
        /// </summary>
        public static TimeSpan? AsTimeSpanValueFromHoursAndMinutes(string value, char separator)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            var parts = value.Split(separator);
            // NumberStyles.None accepts digits only after trimming, so signs fail. Hours have no
            // upper limit, so "25:15" is one day and 1:15, while "8:60" and "08:30:00" give null.
            if (parts.Length != 2
                || !int.TryParse(parts[0].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out var hours)
                || !int.TryParse(parts[1].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out var minutes)
                || minutes > 59)
            {
                return null;
            }
            return new TimeSpan(hours, minutes, 0);
        }

        /// <summary>
        /// The member of T named by value (name or number), or defaultValue.
        /// </summary>
        public static T ToEnumValue<T>(this object value, T defaultValue) where T : struct
        {
            if (value == null || value is DBNull)
            {
                return defaultValue;
            }
            if (value is T member)
            {
                return member;
            }
            if (value is string text)
            {
                // Names match regardless of case, and numeric texts also parse, but IsDefined
                // rejects undefined numbers. For AuthenticationMode, "racs" and "1" give Racs,
                // while "5" gives defaultValue; a boxed 1 takes the number path below with the
                // same result.
                return Enum.TryParse(text.Trim(), true, out T parsed) && Enum.IsDefined(typeof(T), parsed) ? parsed : defaultValue;
            }
            var number = AsNullableIntValue(value);
            if (number.HasValue)
            {
                var converted = (T)Enum.ToObject(typeof(T), number.Value);
                if (Enum.IsDefined(typeof(T), converted))
                {
                    return converted;
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// The value of a Roman numeral, e.g. "XIV" is 14; defaultValue for any other text.
        /// </summary>
        public static int RomanNumberToInt(string value, int defaultValue)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return defaultValue;
            }
            var total = 0;
            var text = value.Trim().ToUpperInvariant();
            for (var i = 0; i < text.Length; i++)
            {
                if (!RomanDigits.TryGetValue(text[i], out var digit))
                {
                    return defaultValue;
                }
                // A digit followed by a larger one is subtracted. For example, "MCMXC" is 1000 -
                // 100 + 1000 - 10 + 100 = 1990. The order of digits is not otherwise checked, so
                // "IIII" gives 4 and "IC" gives 99.
                if (i + 1 < text.Length && RomanDigits.TryGetValue(text[i + 1], out var next) && next > digit)
                {
                    total -= digit;
                }
                else
                {
                    total += digit;
                }
            }
            return total;
        }
    }
}
