namespace Dratara.Application.Commands.System
{
    /// <summary>
    /// An object of the system with a code, which access rights and commands refer to.
    /// </summary>
    public interface ISystemObject
    {
        short SystemObjectCode { get; }
    }
}
