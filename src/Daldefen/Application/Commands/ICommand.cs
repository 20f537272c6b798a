namespace Dratara.Application.Commands
{
    /// <summary>
    /// A command known to the command manager; views and presenters tell commands apart by code.
    /// </summary>
    public interface ICommand
    {
        short CommandCode { get; }

        string Name { get; }
    }
}
