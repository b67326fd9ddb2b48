using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace RalvaZa.Tests
{
    /// <summary>Starts one of the stand-in servers of stubs/ on a free port of 127.0.0.1 and stops it when disposed.</summary>
    internal sealed class StandIn : IDisposable
    {
        private readonly Process process;
        public readonly int Port;

        public StandIn(string script, params string[] args)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, script);
            process = Process.Start(new ProcessStartInfo("python3", "\"" + path + "\" " + Port + " " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            process.StandardOutput.ReadLine();
        }

        public string Url(string path)
        {
            return "http://127.0.0.1:" + Port + "/" + path;
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            process.Dispose();
        }
    }
}
