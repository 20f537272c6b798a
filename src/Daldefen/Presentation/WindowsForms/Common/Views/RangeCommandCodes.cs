namespace Dratara.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// Codes of the commands that assign employees to a range (an operator's managers and
    /// subordinates).
    /// </summary>
    public static class RangeCommandCodes
    {
        public const short EmployeeAssign = 110;
    }
}
