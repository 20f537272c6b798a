namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// What a master-details view shows: all records, one record or a filter by Id, a selected row,
    /// or a time range.
    /// </summary>
    public enum MasterDetailsViewParametersType
    {
        AllRecords,
        FilterAll,
        Filter,
        SimpleFilter,
        InheritFromParent,
        SubordinatedData,
        ById,
        FilterId,
        IdList,
        FromCalendarNode,
        MasterOfOperator,
        InitializeTree,
        ShowSelectedRow,
        OpenSelectedRowWithCaption,
        SelectTabLastId,
        TimeRange
    }
}
