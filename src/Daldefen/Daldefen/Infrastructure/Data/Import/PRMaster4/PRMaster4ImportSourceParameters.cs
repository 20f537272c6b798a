using Dratara.Infrastructure.Data.Import;

namespace Dratara.Daldefen.Infrastructure.Data.Import.PRMaster4
{
    /// <summary>
    /// The PR Master 4 export file to read (XML configuration, XML events or text events) and
    /// whether duplicates are overwritten.
    /// </summary>
    public class PRMaster4ImportSourceParameters : IImportSourceParameters
    {
        public PRMaster4ImportSourceParameters(string filePath, bool overwriteData)
        {
            FilePath = filePath;
            OverwriteData = overwriteData;
        }

        public string FilePath { get; }

        public bool OverwriteData { get; }
    }
}
