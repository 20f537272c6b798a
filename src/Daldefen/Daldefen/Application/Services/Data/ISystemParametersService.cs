using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Domain.MainModule.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// Named system parameters kept in the database (work mode, database UID, visibility of
    /// deleted employees, ...).
    /// </summary>
    public interface ISystemParametersService
    {
        /// <summary>Returns the parameter, or null when no parameter has that name.</summary>
        SystemParameter GetByName(string name);

        void SetParameter(string name, string value);

        DaldefenMasterWorkModeTypes GetWorkModeByName(string name);
    }
}
