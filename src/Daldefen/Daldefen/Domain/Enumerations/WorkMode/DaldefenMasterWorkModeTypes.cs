/*
 * Members take implicit values from zero in declared order, starting with None, so inserting a
 * member renumbers every member after it. The system settings dialog edits a value of this type as
 * its WorkMode, and a property left unset defaults to None.
 */
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Daldefen.Domain.Enumerations.WorkMode
{
    public enum DaldefenMasterWorkModeTypes
    {
        None,
        Absence,
        Advanced,
        Alarm,
        AutoImportExportAndDetailsEKP,
        Autonomous,
        Biuro,
        CardSaleTerminal,
        Classic,
        CollaboratorManagement,
        ComStandardEvo,
        CommunicationServer,
        DALDEFEN602,
        DaldefenMaster,
        DaldefenMasterData,
        DaldefenMasterWorkMode,
        DaldefenStandard,
        DatabaseConnections,
        Educativa,
        EmployeeDetails,
        EmployeeUserProfile,
        Engine,
        ExportImport,
        Firma,
        Hoteling,
        Infinite,
        MaintenanceRestrictedEditing,
        Management,
        ManagerMode,
        OPTIMY,
        PROMAX,
        Prmaster,
        RULES_OF_WORK,
        Service,
        Simple,
        Standard,
        T3DALDEFEN,
        Terminal,
        Tms,
        TrackMe,
        TrackMeSecurity,
        Viso,
        VisoSinConfirmarGrupos,
        Worktime
    }
}
