/*
 * Holds the options chosen in the editor, fixed at construction: file path, overwrite flag,
 * delimiter, work-days-only flag and external-id matching.
 */
using Dratara.Infrastructure.Data.Import;

namespace Dratara.Daldefen.Infrastructure.Data.Import.SO
{
    public class SOImportSourceParameters: IImportSourceParameters
    {
        /// <summary>
        /// The external-id flag defaults to false, which is what the editor passes. The factory may
        /// later swap in a copy with it set.
        /// </summary>
        public SOImportSourceParameters(string filePath, bool overwriteData, string delimiter, bool onlyWorkDays, bool useExternalSystemIdInsteadOfDaldefenId = false)
        {
            FilePath = filePath;
            OverwriteData = overwriteData;
            Delimiter = delimiter;
            OnlyWorkDays = onlyWorkDays;
            UseExternalSystemIdInsteadOfDaldefenId = useExternalSystemIdInsteadOfDaldefenId;
        }

        public string FilePath { get; }
        public bool OverwriteData { get; }
        public string Delimiter { get; }
        public bool OnlyWorkDays { get; }
        public bool UseExternalSystemIdInsteadOfDaldefenId { get; }
    }
}
