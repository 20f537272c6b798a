namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the commands views switch on. The standard codes are those of ApplicationCommand.
    /// </summary>
    public enum CommandCodes : short
    {
        Refresh = ApplicationCommand.Refresh,
        New = ApplicationCommand.Add,
        AddStandardView = New,
        Edit = ApplicationCommand.Edit,
        EditStandardView = Edit,
        Delete = ApplicationCommand.Delete,
        Print = ApplicationCommand.Print,
        Close = 9,
        Report = 10,
        Test = 11,
        Upload = 12,
        GenerateResults = 13,
        CopyCalendar = 14,
        DeleteCalendar = 15,
        EditCalendarDays = 16,
        InitDefaultData = 17,
        OK = 2002,
        Cancel = 2003
    }
}
