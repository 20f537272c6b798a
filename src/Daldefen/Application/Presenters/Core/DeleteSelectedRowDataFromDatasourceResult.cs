/*
 * Result codes for deleting a record, with many alias names for each of six values. Aliases are
 * the same value, so a result stored as Fail compares equal to Error, and
 * DatabaseTransactionException equals RelatedObjectExists. A switch can use only one name per
 * value, because two aliases as case labels are duplicate labels and do not compile. ToString of
 * an aliased value prints just one of its names, and which one is not specified by .NET, so code
 * should compare values rather than names.
 */
namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Result of deleting a record. Concurrency: the record changed since it was read.
    /// RelatedObjectExists: the delete transaction failed on related objects. AutoUnlinkError:
    /// unlinking the related objects failed.
    /// </summary>
    public enum DeleteSelectedRowDataFromDatasourceResult
    {
        Success = 0,
        Successful = Success,
        Ok = Success,
        OK = Success,

        Error = 1,
        Fail = Error,
        FailedWithException = Error,
        DataSourceError = Error,
        UnExpectedError = Error,

        /// <summary>
        /// Every name from here to ChildNodeNotFound is the value 2.
        /// </summary>
        NotFound = 2,
        IdNotFound = NotFound,
        RecordNotFound = NotFound,
        RowNotFound = NotFound,
        RowDoesNotExist = NotFound,
        NoDataFoundInDatasource = NotFound,
        EntityToDeleteNotFoundInDatasource = NotFound,
        ChildNodeNotFound = NotFound,

        Concurrency = 3,
        Concurrent = Concurrency,
        ConcurrencyException = Concurrency,
        OptimisticConcurrency = Concurrency,
        OptimisticConcurrencyException = Concurrency,
        Failed_OptimisticConcurrencyException = Concurrency,

        /// <summary>
        /// DBConstraintViolation and the transaction names below are the same value 4 as
        /// RelatedObjectExists.
        /// </summary>
        RelatedObjectExists = 4,
        RelationshipHasObjects = RelatedObjectExists,
        DBConstraintViolation = RelatedObjectExists,
        DeleteTransaction = RelatedObjectExists,
        DatabaseTransactionException = RelatedObjectExists,
        DatabaseDeleteTransactionError = RelatedObjectExists,
        DatabaseDeleteTransactionException = RelatedObjectExists,
        Failed_DatabaseDeleteTransactionException = RelatedObjectExists,

        AutoUnlinkError = 5,
        UnlinkRelatedObjectsError = AutoUnlinkError,
        UnlinkRelatedObjectsException = AutoUnlinkError,
        Failed_UnlinkRelatedObjectsException = AutoUnlinkError
    }
}
