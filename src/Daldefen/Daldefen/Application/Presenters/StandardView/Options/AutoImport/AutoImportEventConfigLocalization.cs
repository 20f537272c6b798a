namespace Dratara.Daldefen.Application.Presenters.StandardView.Options.AutoImport
{
    /// <summary>
    /// Texts of the automatic event import's settings (the options' first tab and its dialog).
    /// </summary>
    public static class AutoImportEventConfigLocalization
    {
        public static string RunEveryText => "Uruchamiaj co:";
    }
}
