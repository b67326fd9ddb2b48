// Stand-in for the SMS provider's web panel, which these machines cannot reach. A small HTTP service on 127.0.0.1 that
// takes a send request as the seeded panel's SendPattern builds it (GET /send?from=&to=&text=&user=&pass=&key=), keeps
// the message, and answers "0;<parts>;<id>" (or "<error>;0;0"), which the panel's ResultFunction (compiled at run time by
// ValdaLor.Code.SMS.CreateFunction) reads. GET /messages lists what it has kept, one message a line.
// By hand: mcs stubs/SMS/SmsPanelServer.cs -out:SmsPanelServer.exe && mono SmsPanelServer.exe 5080
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs.Sms
{
    /// <summary>A message the panel has taken.</summary>
    public class SmsPanelMessage
    {
        public int ID;
        public string From;
        public string To;
        public string Text;
    }

    /// <summary>The stand-in panel: listens on 127.0.0.1 at the given port (a free one when none is given).</summary>
    public class SmsPanelServer : IDisposable
    {
        private readonly TcpListener listener;
        private readonly Thread thread;
        public readonly List<SmsPanelMessage> Messages = new List<SmsPanelMessage>();
        public readonly int Port;

        public SmsPanelServer(int port = 0)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public static void Main(string[] args)
        {
            using (SmsPanelServer server = new SmsPanelServer(args.Length > 0 ? int.Parse(args[0]) : 5080))
            {
                Console.WriteLine("SMS panel stand-in on http://127.0.0.1:" + server.Port + "/ (Enter stops it)");
                Console.ReadLine();
            }
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    string[] request = (reader.ReadLine() ?? "").Split(' ');
                    while (!string.IsNullOrEmpty(reader.ReadLine()))
                    {
                    }
                    string target = request.Length > 1 ? request[1] : "/";
                    int mark = target.IndexOf('?');
                    string answer = Answer(mark < 0 ? target : target.Substring(0, mark), Query(mark < 0 ? "" : target.Substring(mark)));
                    byte[] body = Encoding.UTF8.GetBytes(answer);
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length);
                }
            }
        }

        private static Dictionary<string, string> Query(string query)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string pair in query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split(new[] { '=' }, 2);
                values[Uri.UnescapeDataString(parts[0])] = parts.Length > 1 ? Uri.UnescapeDataString(parts[1].Replace('+', ' ')) : "";
            }
            return values;
        }

        private string Answer(string path, Dictionary<string, string> query)
        {
            lock (Messages)
            {
                if (path == "/messages")
                    return string.Join("\n", Messages.Select(m => m.ID + "\t" + m.From + "\t" + m.To + "\t" + m.Text.Replace("\n", " ")));
                if (path != "/send")
                    return "404;0;0";
                string to, text, from;
                query.TryGetValue("to", out to);
                query.TryGetValue("text", out text);
                query.TryGetValue("from", out from);
                if (string.IsNullOrWhiteSpace(to) || !to.Trim().All(char.IsDigit))
                    return "11;0;0";
                if (string.IsNullOrWhiteSpace(text))
                    return "12;0;0";
                SmsPanelMessage message = new SmsPanelMessage { ID = Messages.Count + 1, From = from ?? "", To = to.Trim(), Text = text };
                Messages.Add(message);
                return "0;" + ((text.Length + 69) / 70) + ";" + message.ID;
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
