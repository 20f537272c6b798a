/*
 * Immutable holder for the three values the DALDEFEN Master 2 source needs: the database file
 * path, its password and whether duplicates are overwritten. Values are stored exactly as given,
 * with no checks, so null or empty strings pass through.
 */
namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    using Dratara.Infrastructure.Data.Import;

    public class DaldefenMaster2ImportSourceParameters : IImportSourceParameters
    {
        private readonly string _dbFilePath;
        private readonly string _dbFilePassword;
        private readonly bool _overwriteData;

        public DaldefenMaster2ImportSourceParameters(string dbFilePath, string dbFilePassword, bool overwriteData)
        {
            _dbFilePath = dbFilePath;
            _dbFilePassword = dbFilePassword;
            _overwriteData = overwriteData;
        }

        public string DbFilePath => _dbFilePath;

        public string DbFilePassword => _dbFilePassword;

        public bool OverwriteData => _overwriteData;
    }
}
