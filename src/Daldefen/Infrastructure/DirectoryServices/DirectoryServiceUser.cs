namespace Dratara.Infrastructure.DirectoryServices
{
    /// <summary>
    /// A user account read from the directory (Active Directory).
    /// </summary>
    public class DirectoryServiceUser
    {
        public string Name { get; set; }

        public string SamAccountName { get; set; }

        public string Description { get; set; }
    }
}
