using System;

namespace Dratara.Daldefen.Infrastructure.Logging
{
    /// <summary>
    /// The program's name for Dratara.Infrastructure.Logging.ExceptionHelper (code in the
    /// program's namespaces reaches it as Infrastructure.Logging.ExceptionHelper).
    /// </summary>
    public static class ExceptionHelper
    {
        public static string GetErrorText(string text, Exception exception)
        {
            return Dratara.Infrastructure.Logging.ExceptionHelper.GetErrorText(text, exception);
        }

        public static string GetErrorTextForLog(string text, Exception exception)
        {
            return Dratara.Infrastructure.Logging.ExceptionHelper.GetErrorTextForLog(text, exception);
        }
    }
}
