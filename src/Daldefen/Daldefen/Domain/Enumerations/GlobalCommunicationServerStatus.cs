namespace Dratara.Daldefen.Domain.Enumerations
{
    public enum GlobalCommunicationServerStatus
    {
        Unknown,
        OK,
        Active = OK,
        Inactive,
        Waiting,
        Error,
        ConnectionProblem,
        MainDatabaseConnectionProblem,
        OtherDatabase,
        IncompatibleVersion,
        RestartRequired,
        Aborting,
        EndWork,
        EndWorking = EndWork,
        EndWorkConnection,
        EndWorkListning
    }
}
