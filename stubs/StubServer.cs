// 替身（stand-in）：更新服务器（/FileVersion/...）与产品 Web 服务（/api/...）的 HttpListener 实现，只监听本机（127.0.0.1 与 localhost）。
// 用户验证（任何 POST）是许可检查：替身一律拒绝。
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using baselib;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    public class StubServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _filesFolder;
        private readonly string _dataFile;

        public StubServer(int port, string filesFolder, string dataFile)
        {
            _filesFolder = Path.GetFullPath(filesFolder);
            _dataFile = dataFile;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Prefixes.Add("http://localhost:" + port + "/");
            _listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        private void Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            var response = ctx.Response;
            try
            {
                var request = ctx.Request;
                var parts = request.Url.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
                byte[] body = null;
                if (request.HttpMethod == "POST")
                {
                    body = Encoding.UTF8.GetBytes("{\"ok\":false,\"code\":\"InvalidToken\",\"network\":true}");
                }
                else if (request.HttpMethod == "GET" && parts.Length == 4 && parts[0] == "api" && (parts[3] == "info" || parts[3] == "GetPormpt"))
                {
                    var product = JObject.Parse(File.ReadAllText(_dataFile))[parts[1]];
                    var answer = product?[parts[3] == "info" ? "info" : "prompts"];
                    body = answer == null ? null : Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
                }
                else if (request.HttpMethod == "GET" && parts.Length == 3 && parts[0] == "FileVersion" && parts[1] == "getversion")
                {
                    var manifest = Manifest(Path.Combine(_filesFolder, parts[2]));
                    body = manifest == null ? null : Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(manifest));
                }
                else if (request.HttpMethod == "GET" && parts.Length == 2 && parts[0] == "FileVersion" && parts[1] == "DownLoad")
                {
                    var file = Path.Combine(_filesFolder, request.QueryString["uniqueName"] ?? "", request.QueryString["fileRelativePath"] ?? "");
                    body = File.Exists(file) ? File.ReadAllBytes(file) : null;
                }

                if (body == null)
                {
                    response.StatusCode = 404;
                    return;
                }
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                response.StatusCode = 500;
            }
            finally
            {
                response.Close();
            }
        }

        /// <summary>
        /// 由目录中的文件本身计算更新清单；目录不存在时为 null
        /// </summary>
        private static TotalFileVersion Manifest(string folder)
        {
            if (!Directory.Exists(folder))
            {
                return null;
            }
            var tv = new TotalFileVersion();
            foreach (var path in Directory.GetFiles(folder, "*", SearchOption.AllDirectories).OrderBy(p => p, StringComparer.Ordinal))
            {
                var info = new FileInfo(path);
                tv.FileUnits.Add(new FileUnit
                {
                    FileRelativePath = path.Substring(folder.Length + 1).Replace('\\', '/'),
                    FileSize = (int)info.Length,
                    Version = info.LastWriteTime.ToString("yyyyMMddHHmmss"),
                    LastUpdateTime = info.LastWriteTime,
                    Md5 = WebapiHelp.ComputeMd5(path)
                });
            }
            return tv;
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
