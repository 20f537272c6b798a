using System.ComponentModel;

namespace Dratara.Daldefen.Domain.Entities
{
    public class DirectoryServiceUser
    {
        public string Name { get; set; }
        public string SamAccountName { get; set; }
        public string Description { get; set; }
    }
}
