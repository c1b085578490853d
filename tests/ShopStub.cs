using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Demo.Tests
{
    /// <summary>
    /// Runs stubs/shop_stub.py on the port of the test project's ShopSearchUrl setting and keeps the requests it logs.
    /// </summary>
    public sealed class ShopStub : IDisposable
    {
        readonly Process process;
        readonly List<string> log = new List<string>();

        public ShopStub()
        {
            int iPort = new Uri(ConfigurationManager.AppSettings["ShopSearchUrl"]).Port;
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", "shop_stub.py"))) dir = dir.Parent;
            process = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" --port {1}", Path.Combine(dir.FullName, "stubs", "shop_stub.py"), iPort))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            process.ErrorDataReceived += (s, e) => { lock (log) if (e.Data != null) log.Add(Uri.UnescapeDataString(e.Data)); };
            process.BeginErrorReadLine();
            for (int i = 0; ; i++)
            {
                try { new TcpClient("127.0.0.1", iPort).Close(); break; }
                catch (SocketException) { if (i == 100) throw; Thread.Sleep(100); }
            }
        }

        public List<string> Requests()
        {
            lock (log) return new List<string>(log);
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
