/*
 * Supplies all groups from a source as one list.
 */
using System.Collections.Generic;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public interface IGroupImporter
    {
        IList<GroupData> GetGroupData();
    }
}
