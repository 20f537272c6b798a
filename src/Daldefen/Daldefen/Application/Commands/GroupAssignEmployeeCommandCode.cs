namespace Dratara.Daldefen.Application.Commands
{
    /// <summary>
    /// Commands of the dialog that assigns employees to a group.
    /// </summary>
    public static class GroupAssignEmployeeCommandCode
    {
        public const short OkGroupAssignEmployee = 120;
    }
}
