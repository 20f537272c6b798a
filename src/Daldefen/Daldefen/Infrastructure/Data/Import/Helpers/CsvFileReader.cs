using System.Collections.Generic;
using System.IO;
using System.Text;
using Dratara.Infrastructure.Data.Import.Helpers;

namespace Dratara.Daldefen.Infrastructure.Data.Import.Helpers
{
    /// <summary>
    /// Reads a delimited text file into rows of fields. A file saved by a Windows program in the
    /// Polish code page is read as such unless it starts with a byte order mark.
    /// </summary>
    public abstract class CsvFileReader
    {
        private static readonly Encoding DefaultEncoding = Encoding.GetEncoding(1250);

        /// <summary>
        /// Every non-empty line whose fields IsValidRow accepts, in file order.
        /// </summary>
        public IList<string[]> ReadRows(string filePath, string delimiter)
        {
            var rows = new List<string[]>();
            foreach (var line in File.ReadAllLines(filePath, DefaultEncoding))
            {
                if (line.Trim().Length == 0)
                {
                    continue;
                }
                var fields = CsvLineParser.Split(line, delimiter, HasFieldsEnclosedInQuotes());
                if (IsValidRow(fields))
                {
                    rows.Add(fields);
                }
            }
            return rows;
        }

        protected abstract bool IsValidRow(string[] fields);

        protected abstract bool HasFieldsEnclosedInQuotes();
    }
}
