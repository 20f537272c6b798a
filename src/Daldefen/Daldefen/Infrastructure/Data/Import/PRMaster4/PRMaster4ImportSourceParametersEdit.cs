using Dratara.Daldefen.Infrastructure.Data.Import.Daldefen;
using Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster3;
using Dratara.Infrastructure.Data.Import;

namespace Dratara.Daldefen.Infrastructure.Data.Import.PRMaster4
{
    /// <summary>
    /// The PR Master 4 file and whether existing data is overwritten: the same panel as the JSON
    /// source's (a file and the overwrite choice), handing on PR Master 4 parameters.
    /// </summary>
    public class PRMaster4ImportSourceParametersEdit : DaldefenJsonImportSourceParametersEdit
    {
        protected override IImportSourceParameters GetImportSourceParametersFromView()
        {
            var parameters = (DaldefenJsonImportSourceParameters)base.GetImportSourceParametersFromView();
            return new PRMaster4ImportSourceParameters(parameters.FilePath, parameters.OverwriteData);
        }
    }
}
