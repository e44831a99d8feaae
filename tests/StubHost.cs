/*
 * Sets up a temporary folder holding a files directory and products.json, finds a free loopback
 * port and starts StubServer on it so tests can reach it through Url. Dispose stops the server
 * before deleting the folder.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Stubs;

namespace Suite.Tests
{
    /// <summary>在空闲端口上启动 stubs/ 的替身服务器，文件目录与数据文件放在临时目录</summary>
    public sealed class StubHost : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "suite-tests-" + Guid.NewGuid().ToString("N"));
        public readonly string Url;
        private readonly StubServer _server;

        public StubHost(string productsJson = "{}")
        {
            Directory.CreateDirectory(Path.Combine(Root, "files"));
            File.WriteAllText(Path.Combine(Root, "products.json"), productsJson);
            // Binding to port 0 makes the OS pick a free port, and the probe is then stopped so
            // StubServer can bind that same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port;
            _server = new StubServer(port, Path.Combine(Root, "files"), Path.Combine(Root, "products.json"));
        }

        public string AddFile(string uniqueName, string relativePath, byte[] content)
        {
            // Content lands under files/uniqueName/relativePath, and any missing folders are
            // created first.
            var path = Path.Combine(Root, "files", uniqueName, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, content);
            return path;
        }

        public void Dispose()
        {
            _server.Dispose();
            // An IOException during cleanup is swallowed so Dispose does not throw.
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
