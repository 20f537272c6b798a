namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// The options one import source needs (file path, duplicates handling, ...), as chosen in
    /// its settings panel. Each import source defines its own parameters class.
    /// </summary>
    public interface IImportSourceParameters
    {
    }
}
