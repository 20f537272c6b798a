/*
 * Lists a domain's user accounts. It runs one LDAP search under the domain root, maps each hit to
 * a DirectoryServiceUser, filters the results and sorts them by name.
 */
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;

namespace Dratara.Infrastructure.DirectoryServices
{
    /// <summary>
    /// The users of a directory (domain) server, read over LDAP: the domain name is the server's
    /// address (host or host:port), searched as the given user (anonymously without one).
    /// </summary>
    public class DirectoryServiceUserSearch
    {
        public IList<DirectoryServiceUser> FindUsers(string domainName, string userName, string password)
        {
            // An empty user name sends null for both the user and the password, so a password
            // given without a user is ignored.
            using (DirectoryEntry root = new DirectoryEntry("LDAP://" + domainName, string.IsNullOrEmpty(userName) ? null : userName, string.IsNullOrEmpty(userName) ? null : password))
            using (DirectorySearcher searcher = new DirectorySearcher(root, "(&(objectClass=user)(sAMAccountName=*))", new[] { "sAMAccountName", "cn", "description" }))
            using (SearchResultCollection results = searcher.FindAll())
            {
                // ToList runs inside the using blocks, so the results are read before the
                // collection is disposed. Entries without a sAMAccountName are dropped, and null
                // names sort first.
                return results.Cast<SearchResult>()
                    .Select(result => new DirectoryServiceUser
                    {
                        SamAccountName = Value(result, "sAMAccountName"),
                        Name = Value(result, "cn"),
                        Description = Value(result, "description"),
                    })
                    .Where(user => !string.IsNullOrEmpty(user.SamAccountName))
                    .OrderBy(user => user.Name)
                    .ToList();
            }
        }

        /// <summary>
        /// Returns the first value of the property, matching its name regardless of case. Returns
        /// null when the property is missing or has no values.
        /// </summary>
        private static string Value(SearchResult result, string property)
        {
            foreach (string name in result.Properties.PropertyNames)
            {
                if (string.Equals(name, property, System.StringComparison.OrdinalIgnoreCase) && result.Properties[name].Count > 0)
                    return result.Properties[name][0]?.ToString();
            }
            return null;
        }
    }
}
