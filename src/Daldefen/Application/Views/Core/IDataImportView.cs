namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// The data import wizard.
    /// </summary>
    public interface IDataImportView : IView
    {
    }
}
