/*
 * Adds a Selected flag to a terminal.
 */
namespace Dratara.Daldefen.Domain.Entities
{
    public class CheckableTerminal : Terminal
    {
        public bool Selected { get; set; }
    }
}
