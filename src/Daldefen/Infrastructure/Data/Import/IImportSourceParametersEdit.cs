namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// Settings panel of an import source, shown by the import wizard.
    /// </summary>
    public interface IImportSourceParametersEdit
    {
        /// <summary>
        /// The parameters entered in the panel.
        /// </summary>
        IImportSourceParameters GetImportSourceParameters();

        void FillParameters(IImportSourceParameters parameters);

        /// <summary>
        /// Checks the entered values and marks the wrong ones; false when the wizard must not go on.
        /// </summary>
        bool ValidateParameters();
    }
}
