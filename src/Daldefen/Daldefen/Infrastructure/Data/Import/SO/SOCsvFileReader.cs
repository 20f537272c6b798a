/*
 * Reads delimited rows for this import, accepting every row and treating fields as unquoted.
 */
using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;
using Dratara.Infrastructure.Data.Import.Helpers;
using Dratara.Daldefen.Infrastructure.Data.Import.Helpers;

namespace Dratara.Daldefen.Infrastructure.Data.Import.SO
{
    internal class SOCsvFileReader : CsvFileReader
    {
        [ExcludeFromCodeCoverage]
        protected override bool IsValidRow(string[] fields)
        {
            // No row is rejected here; rows with bad lengths or values are reported later by
            // SOCsvValidator.
            return true;
        }

        [ExcludeFromCodeCoverage]
        protected override bool HasFieldsEnclosedInQuotes()
        {
            // Fields are treated as not enclosed in quotes.
            return false;
        }
    }
}
