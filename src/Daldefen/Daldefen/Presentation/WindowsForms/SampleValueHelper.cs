using System;
using System.Globalization;

namespace Dratara.Daldefen.Presentation.WindowsForms
{
    /// <summary>
    /// Sample texts that show how a field of a given type looks in an export format.
    /// </summary>
    public static class SampleValueHelper
    {
        /// <summary>A sample of <paramref name="type"/> as text; a text field shows <paramref name="text"/>.</summary>
        public static string GetSample(Type type, string text)
        {
            if (type == typeof(DateTime))
                return new DateTime(2020, 1, 31, 8, 0, 0).ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
            if (type == typeof(TimeSpan))
                return new TimeSpan(8, 0, 0).ToString(@"hh\:mm", CultureInfo.InvariantCulture);
            if (type == typeof(bool))
                return bool.TrueString;
            if (type.IsPrimitive || type == typeof(decimal))
                return "1";
            return text;
        }
    }
}
