/*
 * Fixed Polish texts for the wait dialog shown while loading or refreshing.
 */
namespace Dratara.Application.Presenters.Core
{
    public static class StandardWaitDialogMessages
    {
        public static string PleaseWaitTitle => "Proszę czekać";
        public static string LoadingDataText => "Wczytywanie danych...";
        public static string UpdatingViewText => "Odświeżanie widoku...";
    }
}
