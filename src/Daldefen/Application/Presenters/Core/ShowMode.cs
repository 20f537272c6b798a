namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// How a presenter shows its view.
    /// </summary>
    public enum ShowMode
    {
        Default = 0,
        Normal = Default,
        ShowNormal = Default,
        Content = Default,
        New = Default,
        Editable = Default,
        RestoreOrCreate = Default,
        SingleInstance = Default,

        Modal = 1,

        ModelessDialog = 2
    }
}
