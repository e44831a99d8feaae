// 替身（stand-in）：代替无法获得的更新服务器与产品 Web 服务，只监听本机（127.0.0.1 与 localhost）。
// 用法：Stubs.exe <端口> [文件目录，默认 files] [产品数据文件，默认程序旁的 products.json]
using System;
using System.IO;

namespace Stubs
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = int.Parse(args[0]);
            var filesFolder = args.Length > 1 ? args[1] : "files";
            var dataFile = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "products.json");
            using (new StubServer(port, filesFolder, dataFile))
            {
                Console.WriteLine("Stubs listening on http://127.0.0.1:" + port + "/ and http://localhost:" + port + "/ (Ctrl+C to stop)");
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
