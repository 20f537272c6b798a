namespace Dratara.Daldefen.Domain.Enumerations
{
    /// <summary>
    /// The overall status of the communication servers. The status notifiers report OK and ConnectionProblem where the
    /// main window shows Active and Error: those are one status under two names.
    /// </summary>
    public enum GlobalCommunicationServerStatus
    {
        Unknown,
        OK,
        Active = OK,
        Inactive,
        Waiting,
        ConnectionProblem,
        Error = ConnectionProblem,
        MainDatabaseConnectionProblem,
        OtherDatabase,
        IncompatibleVersion,
        RestartRequired,
        Aborting,
        EndWork,
        EndWorking,
        EndWorkConnection,
        EndWorkListning
    }
}
