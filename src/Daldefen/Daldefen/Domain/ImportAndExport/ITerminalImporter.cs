/*
 * Supplies all terminal records from a source as one list.
 */
using System.Collections.Generic;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public interface ITerminalImporter
    {
        IList<TerminalData> GetTerminalData();
    }
}
