using System;

namespace Dratara.Infrastructure.Logging
{
    public static class ExceptionHelper
    {
        /// <summary>
        /// The text for the user: the given text and the message of the innermost exception, e.g.
        /// "Błąd zapisu: Brak połączenia".
        /// </summary>
        public static string GetErrorText(string text, Exception exception)
        {
            if (exception == null)
            {
                return text;
            }
            var inner = exception;
            while (inner.InnerException != null)
            {
                inner = inner.InnerException;
            }
            return text + ": " + inner.Message;
        }

        /// <summary>
        /// The text for the log: the given text and the whole exception with its inner exceptions
        /// and stack traces.
        /// </summary>
        public static string GetErrorTextForLog(string text, Exception exception)
        {
            return exception == null ? text : text + Environment.NewLine + exception;
        }
    }
}
