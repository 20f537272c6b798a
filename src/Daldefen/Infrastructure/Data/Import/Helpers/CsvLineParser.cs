using System.Collections.Generic;
using System.Text;

namespace Dratara.Infrastructure.Data.Import.Helpers
{
    /// <summary>
    /// Splits one line of a delimited text file into fields.
    /// </summary>
    public static class CsvLineParser
    {
        /// <summary>
        /// With fieldsEnclosedInQuotes, a field in double quotes may hold the delimiter, a doubled
        /// quote stands for one quote, and the enclosing quotes are removed; otherwise quotes are
        /// kept as ordinary characters.
        /// </summary>
        public static string[] Split(string line, string delimiter, bool fieldsEnclosedInQuotes)
        {
            if (string.IsNullOrEmpty(delimiter))
            {
                return new[] { line };
            }
            if (!fieldsEnclosedInQuotes)
            {
                return line.Split(new[] { delimiter }, System.StringSplitOptions.None);
            }

            var fields = new List<string>();
            var field = new StringBuilder();
            var inQuotes = false;
            var i = 0;
            while (i < line.Length)
            {
                var c = line[i];
                if (inQuotes)
                {
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"')
                    {
                        field.Append('"');
                        i += 2;
                        continue;
                    }
                    if (c == '"')
                    {
                        inQuotes = false;
                    }
                    else
                    {
                        field.Append(c);
                    }
                    i++;
                }
                else if (c == '"')
                {
                    inQuotes = true;
                    i++;
                }
                else if (string.CompareOrdinal(line, i, delimiter, 0, delimiter.Length) == 0)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                    i += delimiter.Length;
                }
                else
                {
                    field.Append(c);
                    i++;
                }
            }
            fields.Add(field.ToString());
            return fields.ToArray();
        }
    }
}
