// Stand-in for a mail server (the SMTP hosts the program sends its accounts and backups to with
// System.Net.Mail). It listens on 127.0.0.1 at the port its caller gives (0: a free port, see
// Port), speaks the SMTP that SmtpClient uses (EHLO/HELO, AUTH LOGIN and AUTH PLAIN, which it
// accepts, MAIL, RCPT, DATA, RSET, NOOP, QUIT) and stores each message it receives in its folder
// as <time>-<n>.eml: the envelope (X-Envelope-From, X-Envelope-To) followed by the message as sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs.Mail
{
    public class SmtpReceiver : IDisposable
    {
        static readonly Encoding Raw = Encoding.GetEncoding("ISO-8859-1");   // keeps the bytes as sent
        readonly string folder;
        readonly TcpListener listener;
        Thread acceptor;
        int count;

        public SmtpReceiver(int port, string folder)
        {
            this.folder = folder;
            listener = new TcpListener(IPAddress.Loopback, port);
            // The port can be listened on again at once, though the last session's connection waits out TIME_WAIT.
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        }

        /// <summary>The port listened on (once started).</summary>
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public string Folder { get { return folder; } }

        public void Start()
        {
            Directory.CreateDirectory(folder);
            listener.Start();
            acceptor = new Thread(Accept) { IsBackground = true, Name = "SMTP" };
            acceptor.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        public void Dispose()
        {
            Stop();
        }

        void Accept()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, Raw))
            using (var writer = new StreamWriter(stream, Raw) { NewLine = "\r\n", AutoFlush = true })
            {
                try { Session(reader, writer); }
                catch (IOException) { }
            }
        }

        void Session(StreamReader reader, StreamWriter writer)
        {
            string from = null;
            var to = new List<string>();
            writer.WriteLine("220 127.0.0.1 ESMTP");
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string verb = line.Split(' ')[0].ToUpperInvariant();
                string arg = line.Length > verb.Length ? line.Substring(verb.Length).Trim() : "";
                switch (verb)
                {
                    case "EHLO":
                        writer.WriteLine("250-127.0.0.1");
                        writer.WriteLine("250-AUTH LOGIN PLAIN");
                        writer.WriteLine("250 8BITMIME");
                        break;
                    case "HELO":
                        writer.WriteLine("250 127.0.0.1");
                        break;
                    // Both mechanisms answer 235 for any user name and password, which are read
                    // and never checked, whereas a real server verifies them and answers 535 when
                    // they fail.
                    case "AUTH":
                        string[] parts = arg.Split(' ');
                        string mech = parts[0].ToUpperInvariant();
                        if (mech == "LOGIN")
                        {
                            if (parts.Length < 2)
                            {
                                writer.WriteLine("334 VXNlcm5hbWU6");      // "Username:"
                                if (reader.ReadLine() == null) return;
                            }
                            writer.WriteLine("334 UGFzc3dvcmQ6");          // "Password:"
                            if (reader.ReadLine() == null) return;
                            writer.WriteLine("235 2.7.0 Authentication successful");
                        }
                        else if (mech == "PLAIN")
                        {
                            if (parts.Length < 2)
                            {
                                writer.WriteLine("334 ");
                                if (reader.ReadLine() == null) return;
                            }
                            writer.WriteLine("235 2.7.0 Authentication successful");
                        }
                        else
                            writer.WriteLine("504 5.5.4 Unrecognized authentication type");
                        break;
                    case "MAIL":
                        from = Address(arg);
                        to.Clear();
                        writer.WriteLine("250 2.1.0 OK");
                        break;
                    case "RCPT":
                        // Any recipient address is accepted here, while a real server may refuse
                        // one with a 550 reply.
                        if (from == null) { writer.WriteLine("503 5.5.1 MAIL first"); break; }
                        to.Add(Address(arg));
                        writer.WriteLine("250 2.1.5 OK");
                        break;
                    case "DATA":
                        if (to.Count == 0) { writer.WriteLine("503 5.5.1 RCPT first"); break; }
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        var data = new StringBuilder();
                        while ((line = reader.ReadLine()) != null && line != ".")
                            data.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                        if (line == null) return;
                        // The message is only saved in the folder and never passed on to its
                        // recipients, as a real server would deliver or relay it.
                        Store(from, to, data.ToString());
                        from = null;
                        to.Clear();
                        writer.WriteLine("250 2.0.0 OK queued");
                        break;
                    case "RSET":
                        from = null;
                        to.Clear();
                        writer.WriteLine("250 2.0.0 OK");
                        break;
                    case "NOOP":
                        writer.WriteLine("250 2.0.0 OK");
                        break;
                    case "QUIT":
                        writer.WriteLine("221 2.0.0 Bye");
                        return;
                    default:
                        writer.WriteLine("502 5.5.2 Command not implemented");
                        break;
                }
            }
        }

        /// <summary>The address in "FROM:&lt;a@b&gt; SIZE=…" / "TO:&lt;a@b&gt;".</summary>
        static string Address(string arg)
        {
            int lt = arg.IndexOf('<'), gt = arg.IndexOf('>');
            if (lt >= 0 && gt > lt)
                return arg.Substring(lt + 1, gt - lt - 1);
            int colon = arg.IndexOf(':');
            return (colon >= 0 ? arg.Substring(colon + 1) : arg).Trim().Split(' ')[0];
        }

        void Store(string from, List<string> to, string data)
        {
            int n = Interlocked.Increment(ref count);
            string name = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff", System.Globalization.CultureInfo.InvariantCulture) + "-" + n + ".eml";
            string text = "X-Envelope-From: " + from + "\r\nX-Envelope-To: " + string.Join(", ", to) + "\r\n" + data;
            File.WriteAllText(Path.Combine(folder, name), text, Raw);
        }
    }
}
