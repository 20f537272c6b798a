using System.Collections.Generic;

namespace Dratara.Daldefen.Infrastructure.Data.Import
{
    /// <summary>
    /// The lines of an import file that could not be read.
    /// </summary>
    public class ParsingErrors : List<ParsingError>
    {
        public bool HasErrors => Count > 0;
    }
}
