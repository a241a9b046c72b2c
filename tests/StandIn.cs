using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace YoutubeScraper.Tests
{
    // Runs stubs/youtube.py on a free port, trusts its CA, and sends the program's requests through it
    // as the start command's http_proxy does.
    public sealed class StandIn : IDisposable
    {
        public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);
        readonly Process process;
        readonly List<string> lines = new List<string>();
        public readonly int Port;

        public StandIn() : this("160") { }

        internal StandIn(string version)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            process = Process.Start(new ProcessStartInfo("python3", $"stubs/youtube.py {Port} {version}")
            { WorkingDirectory = Root, UseShellExecute = false, RedirectStandardOutput = true });
            var started = new ManualResetEventSlim();
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); started.Set(); };
            process.BeginOutputReadLine();
            Assert.True(started.Wait(60000), "the stand-in did not start");
            Process.Start(new ProcessStartInfo("cert-sync", "--quiet --user stubs/.ca/ca.pem") { WorkingDirectory = Root, UseShellExecute = false }).WaitForExit();
            Use();
        }

        public void Use() => WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", Port);

        public int Count(string text) { lock (lines) return lines.Count(l => l.Contains(text)); }

        public void Dispose() => process.Kill();

        static string FindRoot(string dir) =>
            File.Exists(Path.Combine(dir, "stubs", "youtube.py")) ? dir : FindRoot(Path.GetDirectoryName(dir.TrimEnd('/')));
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandIn> { }
}
