/*
 * Adds a Selected flag to a group.
 */
namespace Dratara.Daldefen.Domain.Entities
{
    public class CheckableGroup : Group
    {
        public bool Selected { get; set; }
    }
}
