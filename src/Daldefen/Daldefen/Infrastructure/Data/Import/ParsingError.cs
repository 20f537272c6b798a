namespace Dratara.Daldefen.Infrastructure.Data.Import
{
    /// <summary>
    /// A line of an import file that could not be read, with the reason.
    /// </summary>
    public class ParsingError
    {
        public ParsingError(int lineNumber, string message)
        {
            LineNumber = lineNumber;
            Message = message;
        }

        /// <summary>
        /// One-based line number in the file.
        /// </summary>
        public int LineNumber { get; }

        public string Message { get; }

        public override string ToString()
        {
            return LineNumber + ": " + Message;
        }
    }
}
