// Stand-in for the SMTP server (mail relay) that the program sends its e-mail through (a real one
// can't be had here). A plain SMTP server on this machine only: it accepts every message (any
// login, any sender and recipient) and writes each one, as received, to a file of its own in the
// mail folder, headed by the envelope (X-Envelope-From, X-Envelope-To). It relays nothing.
// Usage: SmtpServer <port> [mail folder, default "mail"]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SmtpServer
{
    internal static class Program
    {
        private static int _messageCount;

        private static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("Usage: SmtpServer <port> [mail folder]");
                return;
            }
            var port = int.Parse(args[0]);
            var folder = Path.GetFullPath(args.Length > 1 ? args[1] : "mail");
            Directory.CreateDirectory(folder);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SMTP server stand-in on 127.0.0.1:{0}: writes each message to {1}", port, folder);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                Task.Run(() => Serve(client, folder));
            }
        }

        private static void Serve(TcpClient client, string folder)
        {
            try
            {
                using (client)
                using (var stream = client.GetStream())
                using (var reader = new StreamReader(stream, new UTF8Encoding(false)))
                using (var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true })
                {
                    client.ReceiveTimeout = 60000;
                    writer.WriteLine("220 localhost SMTP stand-in ready");
                    string from = null;
                    var to = new List<string>();
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // The command is taken from the first four characters alone, so a line
                        // such as "HELOX" is handled as HELO, where a real SMTP server reads the
                        // whole verb and answers 500 to an unknown one.
                        var verb = (line.Length >= 4 ? line.Substring(0, 4) : line).ToUpperInvariant();
                        switch (verb)
                        {
                            case "HELO":
                                writer.WriteLine("250 localhost");
                                break;
                            case "EHLO":
                                writer.WriteLine("250-localhost");
                                writer.WriteLine("250-AUTH LOGIN PLAIN");
                                writer.WriteLine("250 8BITMIME");
                                break;
                            case "AUTH":
                                Authenticate(line, reader, writer);
                                break;
                            case "MAIL":
                                from = Address(line);
                                to.Clear();
                                writer.WriteLine("250 OK");
                                break;
                            case "RCPT":
                                if (from == null)
                                {
                                    writer.WriteLine("503 MAIL first");
                                    break;
                                }
                                to.Add(Address(line));
                                writer.WriteLine("250 OK");
                                break;
                            case "DATA":
                                if (to.Count == 0)
                                {
                                    writer.WriteLine("503 RCPT first");
                                    break;
                                }
                                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                var file = Store(folder, from, to, reader);
                                Console.WriteLine("{0}: message from {1} to {2} -> {3}", DateTime.Now.ToString("HH:mm:ss"), from, string.Join(", ", to), file);
                                writer.WriteLine("250 OK queued as " + Path.GetFileName(file));
                                from = null;
                                to.Clear();
                                break;
                            case "RSET":
                                from = null;
                                to.Clear();
                                writer.WriteLine("250 OK");
                                break;
                            case "NOOP":
                                writer.WriteLine("250 OK");
                                break;
                            case "QUIT":
                                writer.WriteLine("221 Bye");
                                return;
                            default:
                                writer.WriteLine("502 Command not implemented");
                                break;
                        }
                    }
                }
            }
            catch (IOException)
            {
                // The client went away: nothing more to accept.
            }
        }

        /// <summary>
        /// AUTH LOGIN (user and password asked for in turn) or AUTH PLAIN: every login is accepted.
        /// </summary>
        private static void Authenticate(string line, StreamReader reader, StreamWriter writer)
        {
            var parts = line.Split(' ');
            var mechanism = parts.Length > 1 ? parts[1].ToUpperInvariant() : string.Empty;
            if (mechanism == "LOGIN")
            {
                if (parts.Length < 3)
                {
                    writer.WriteLine("334 VXNlcm5hbWU6");
                    reader.ReadLine();
                }
                writer.WriteLine("334 UGFzc3dvcmQ6");
                reader.ReadLine();
            }
            else if (mechanism == "PLAIN")
            {
                if (parts.Length < 3)
                {
                    writer.WriteLine("334 ");
                    reader.ReadLine();
                }
            }
            else
            {
                writer.WriteLine("504 Unrecognized authentication type");
                return;
            }
            writer.WriteLine("235 Authentication successful");
        }

        /// <summary>
        /// The address of "MAIL FROM:&lt;a@b&gt;" or "RCPT TO:&lt;a@b&gt;".
        /// </summary>
        private static string Address(string line)
        {
            // Any ESMTP parameters after the address, such as SIZE= or BODY=, are dropped unread,
            // where a real server checks them and can refuse the command.
            var value = line.Substring(line.IndexOf(':') + 1).Trim();
            var start = value.IndexOf('<');
            var end = value.IndexOf('>');
            return start >= 0 && end > start ? value.Substring(start + 1, end - start - 1) : value.Split(' ')[0];
        }

        /// <summary>
        /// Reads the message up to the line with a single dot, undoing the dot-stuffing, and writes it
        /// to a new file.
        /// </summary>
        private static string Store(string folder, string from, List<string> to, StreamReader reader)
        {
            var text = new StringBuilder();
            text.Append("X-Envelope-From: ").Append(from).Append("\r\n");
            text.Append("X-Envelope-To: ").Append(string.Join(", ", to)).Append("\r\n");
            string line;
            // If the connection closes before the single-dot line, the message received so far is
            // still written to a file as if complete, where a real SMTP server discards an
            // unfinished transaction.
            while ((line = reader.ReadLine()) != null && line != ".")
            {
                text.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
            }
            var number = Interlocked.Increment(ref _messageCount);
            var file = Path.Combine(folder, string.Format("{0:yyyyMMdd-HHmmss-fff}-{1}.eml", DateTime.Now, number));
            File.WriteAllText(file, text.ToString(), new UTF8Encoding(false));
            return file;
        }
    }
}
