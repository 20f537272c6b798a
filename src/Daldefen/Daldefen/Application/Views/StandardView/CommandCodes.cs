/*
 * Command codes for the standard views. The first four reuse ApplicationCommand's values, so New,
 * Edit, Delete and Print match the standard commands. The Daldefen commands take codes that run
 * upward from 200.
 */
using Dratara.Application.Commands;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Codes of the commands the Daldefen standard views offer besides the standard ones.
    /// </summary>
    public static class CommandCodes
    {
        /// <summary>
        /// New carries the value of ApplicationCommand.Add.
        /// </summary>
        public const short New = ApplicationCommand.Add;
        public const short Edit = ApplicationCommand.Edit;
        public const short Delete = ApplicationCommand.Delete;
        public const short Print = ApplicationCommand.Print;
        public const short OK = 200;
        public const short Cancel = 201;
        public const short Close = 202;
        public const short Test = 203;
        public const short Upload = 204;
        public const short Report = 205;
        public const short GenerateResults = 206;
        public const short AddStandardView = 207;
        public const short EditStandardView = 208;
        public const short CopyCalendar = 209;
        public const short DeleteCalendar = 210;
        public const short EditCalendarDays = 211;
        public const short InitDefaultData = 212;
    }
}
