namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Result of reading a view's data. The files name each result in several ways; the aliases
    /// share one value, so a state's case matches whichever name a presenter returns.
    /// </summary>
    public enum GetDataFromDatasourceResult
    {
        Success = 0,
        Successful = Success,
        Succeeded = Success,
        Ok = Success,
        OK = Success,

        Error = 1,
        SystemError = Error,
        Fail = Error,
        Failed = Error,
        FailedWithException = Error,
        DataSourceError = Error,
        UnExpectedError = Error,

        DataNotExists = 2,
        NodeDataNotExists = DataNotExists,
        NothingDetected = DataNotExists,
        IdNotFound = DataNotExists,
        NotFound = DataNotExists,
        RecordNotFound = DataNotExists,
        RowNotFound = DataNotExists,
        NoData = DataNotExists,
        NoDataFoundInDatasource = DataNotExists,
        EmptyData = DataNotExists
    }
}
