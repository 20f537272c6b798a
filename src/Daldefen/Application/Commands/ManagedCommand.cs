/*
 * A command identified by its short code, with an optional display name.
 */
namespace Dratara.Application.Commands
{
    public class ManagedCommand : ICommand
    {
        public ManagedCommand(short commandCode, string name)
        {
            CommandCode = commandCode;
            Name = name;
        }

        public short CommandCode { get; }

        public string Name { get; }

        public override string ToString()
        {
            // A null name falls back to the code, so code 7 prints as "7".
            return Name ?? CommandCode.ToString();
        }
    }
}
