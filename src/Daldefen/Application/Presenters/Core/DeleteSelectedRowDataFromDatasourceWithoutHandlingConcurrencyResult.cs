/*
 * Delete results without the concurrency and related-object cases: only success, error and
 * not-found, each with aliases sharing one value.
 */
namespace Dratara.Application.Presenters.Core
{
    public enum DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
    {
        Success = 0,
        Successful = Success,
        Ok = Success,
        OK = Success,

        Error = 1,
        Fail = Error,
        FailedWithException = Error,
        UnExpectedError = Error,

        NotFound = 2,
        IdNotFound = NotFound,
        RecordNotFound = NotFound,
        RowNotFound = NotFound,
        RowDoesNotExist = NotFound,
        NoDataFoundInDatasource = NotFound,
        EntityToDeleteNotFoundInDatasource = NotFound
    }
}
