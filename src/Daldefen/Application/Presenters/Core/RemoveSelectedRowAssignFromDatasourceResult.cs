/*
 * Outcome of removing an assignment; Success is an alias of Successful.
 */
namespace Dratara.Application.Presenters.Core
{
    public enum RemoveSelectedRowAssignFromDatasourceResult
    {
        Successful = 0,
        Success = Successful,

        Error = 1,

        NodeDataNotExists = 2
    }
}
