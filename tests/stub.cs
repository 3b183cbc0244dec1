using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Imgdl_c.Tests
{
    //Runs the service stand-in from stubs/ on a free port with a data folder of its own, and
    //points the program's web requests at it as http_proxy does for the program
    sealed class stub : IDisposable
    {
        public readonly string data = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Process proc;

        public stub()
        {
            Directory.CreateDirectory(data);
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string server = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/server.py");
            proc = Process.Start(new ProcessStartInfo("python3", server + " " + data + " " + port) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        }

        //Makes album code of user with these files, each holding its own name
        public void album(string user, string code, params string[] names)
        {
            string dir = Directory.CreateDirectory(Path.Combine(data, user, code)).FullName;
            foreach (string name in names)
            {
                File.WriteAllText(Path.Combine(dir, name), name);
            }
        }

        public void version(string ver)
        {
            File.WriteAllText(Path.Combine(data, "ver.txt"), ver + ":");
        }

        public void Dispose()
        {
            proc.Kill();
            proc.WaitForExit();
            Directory.Delete(data, true);
        }
    }
}
