// Stand-in for the directory (domain, Active Directory) server that the operators' domain-user
// search reads over LDAP (a real one can't be had here). A plain LDAP v3 server on this machine
// only, in its smallest working form: it accepts every bind (anonymous or simple), answers a search
// from its own small list of users, evaluating the search filter (and, or, not, equality,
// substrings, presence), and ends on unbind. Every other request gets "unwilling to perform".
// Usage: DirectoryServer [port, default 389]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace DirectoryServer
{
    internal static class Program
    {
        /// <summary>The directory's users: each an entry of attribute values.</summary>
        private static readonly List<Dictionary<string, string>> Users = new List<Dictionary<string, string>>
        {
            User("jkowalski", "Jan Kowalski", "Księgowość"),
            User("anowak", "Anna Nowak", "Kadry"),
            User("pwisniewski", "Piotr Wiśniewski", "Produkcja"),
        };

        private static Dictionary<string, string> User(string login, string name, string description)
        {
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                ["dn"] = "CN=" + name + ",CN=Users,DC=firma,DC=local",
                ["objectClass"] = "user",
                ["sAMAccountName"] = login,
                ["cn"] = name,
                ["displayName"] = name,
                ["description"] = description,
            };
        }

        private static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 389;
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Directory server stand-in (LDAP) on 127.0.0.1:{0}: {1} users", port, Users.Count);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                Task.Run(() => Serve(client));
            }
        }

        private static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (var stream = client.GetStream())
                {
                    while (true)
                    {
                        var message = Ber.Read(stream);
                        if (message == null)
                            return;
                        var parts = Ber.Children(message.Value);
                        int id = (int)Ber.Integer(parts[0].Value);
                        var op = parts[1];
                        switch (op.Tag)
                        {
                            // Every bind gets success (result code 0) whatever its name and
                            // password, where a real LDAP server checks simple-bind credentials
                            // and answers invalidCredentials to a wrong password.
                            case 0x60: // bind
                                Send(stream, id, 0x61, Result(0));
                                break;
                            case 0x42: // unbind
                                return;
                            case 0x63: // search
                                Search(stream, id, Ber.Children(op.Value));
                                break;
                            default:
                                Send(stream, id, (byte)(op.Tag + 1), Result(53));
                                break;
                        }
                    }
                }
            }
            catch (IOException)
            {
                // The client went away.
            }
        }

        private static void Search(Stream stream, int id, List<Ber.Element> request)
        {
            // Only the filter (element 6) and the attribute list (element 7) are used: base
            // object, scope, alias handling, size and time limits and typesOnly are ignored, so
            // every search covers all the users whatever base or scope it asks for.
            var filter = request[6];
            var wanted = Ber.Children(request[7].Value).Select(a => Encoding.UTF8.GetString(a.Value)).ToList();
            var found = Users.Where(user => Matches(filter, user)).ToList();
            foreach (var user in found)
            {
                var attributes = user.Where(a => a.Key != "dn" && (wanted.Count == 0 || wanted.Contains("*") || wanted.Contains(a.Key, StringComparer.OrdinalIgnoreCase)))
                    .Select(a => Ber.Encode(0x30, Ber.String(a.Key), Ber.Encode(0x31, Ber.String(a.Value))));
                Send(stream, id, 0x64, Ber.Concat(Ber.String(user["dn"]), Ber.Encode(0x30, attributes.ToArray())));
            }
            Send(stream, id, 0x65, Result(0));
            Console.WriteLine("{0}: search -> {1} of {2} users", DateTime.Now.ToString("HH:mm:ss"), found.Count, Users.Count);
        }

        private static bool Matches(Ber.Element filter, Dictionary<string, string> user)
        {
            switch (filter.Tag)
            {
                case 0xa0: return Ber.Children(filter.Value).All(f => Matches(f, user));
                case 0xa1: return Ber.Children(filter.Value).Any(f => Matches(f, user));
                case 0xa2: return !Matches(Ber.Children(filter.Value)[0], user);
                case 0x87: return user.ContainsKey(Encoding.UTF8.GetString(filter.Value));
                case 0xa3:
                {
                    var pair = Ber.Children(filter.Value);
                    string value;
                    return user.TryGetValue(Encoding.UTF8.GetString(pair[0].Value), out value)
                        && string.Equals(value, Encoding.UTF8.GetString(pair[1].Value), StringComparison.OrdinalIgnoreCase);
                }
                case 0xa4:
                {
                    var pair = Ber.Children(filter.Value);
                    string value;
                    if (!user.TryGetValue(Encoding.UTF8.GetString(pair[0].Value), out value))
                        return false;
                    value = value.ToLowerInvariant();
                    int position = 0;
                    foreach (var part in Ber.Children(pair[1].Value))
                    {
                        var text = Encoding.UTF8.GetString(part.Value).ToLowerInvariant();
                        if (part.Tag == 0x80 && !value.StartsWith(text)) return false;
                        if (part.Tag == 0x82 && !value.EndsWith(text)) return false;
                        if (part.Tag == 0x81 && (position = value.IndexOf(text, position, StringComparison.Ordinal)) < 0) return false;
                    }
                    return true;
                }
                // Greater-or-equal, less-or-equal, approximate and extensible-match filters fall
                // here and never match, where a real LDAP server evaluates them.
                default:
                    return false;
            }
        }

        /// <summary>An LDAPResult: result code, no matched DN, no message.</summary>
        private static byte[] Result(int code)
        {
            return Ber.Concat(new byte[] { 0x0a, 1, (byte)code }, Ber.String(string.Empty), Ber.String(string.Empty));
        }

        private static void Send(Stream stream, int id, byte operation, byte[] content)
        {
            var message = Ber.Encode(0x30, Ber.Integer(id), Ber.Encode(operation, content));
            stream.Write(message, 0, message.Length);
        }
    }
}
