/*
 * Sends one-shot HTTP requests and either returns the response body as a string or, for the two
 * conversion helpers, streams it into a file written next to a source document. Each public method
 * creates its own HttpClient, sets a timeout in whole seconds, calls EnsureSuccessStatusCode so
 * that a non-success status throws HttpRequestException, and disposes the client in a finally
 * block whether the call succeeds or throws. The static constructor runs once before the class is
 * first used and changes a process-wide ServicePointManager setting. The conversion methods pass
 * the response stream to SaveBeside, which derives the output path, writes the file and returns
 * the path.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace VelriLia.Common.Utils;

/// <summary>
/// Http 操作助手
/// </summary>
public class HttpHelper
{
    static HttpHelper()
    {
        // ServicePointManager settings are static and process-wide, so this affects connections
        // beyond the clients created in this class.
        ServicePointManager.CheckCertificateRevocationList = false;
    }

    /// <summary>
    /// http get异步
    /// </summary>
    /// <param name="url">地址</param>
    /// <param name="time">请求超时时间，单位：秒，默认：3秒</param>
    /// <returns></returns>
    public static async Task<string> GetAsync(string url, int time = 3)
    {
        var httpClient = new HttpClient();
        try
        {
            // Hours and minutes are zero, so time counts seconds: the default 3 gives 00:00:03. A
            // value of zero or less makes the Timeout setter throw ArgumentOutOfRangeException
            // before any request is sent.
            httpClient.Timeout = new TimeSpan(0, 0, time);

            //发送请求并获取相应结果
            var response = await httpClient.GetAsync(url);

            //检查响应状态是否成功，如果失败则抛出相关异常
            response.EnsureSuccessStatusCode();

            //非阻塞线程
            var resContent = await response.Content.ReadAsStringAsync();
            return resContent;
        }
        finally
        {
            // Runs on success and on any exception, so every call releases its client.
            httpClient?.Dispose();
        }
    }

    /// <summary>
    /// http post异步
    /// </summary>
    /// <param name="url">地址</param>
    /// <param name="postData">发送数据（用&连接的字符串）</param>
    /// <param name="sec">请求超时时间，单位：秒，默认：3秒</param>
    /// <returns></returns>
    public static async Task<string> PostAsync(string url, string postData, int sec = 3)
    {
        var httpClient = new HttpClient();
        try
        {
            // Same seconds rule as GetAsync: sec = 3 gives a 3-second limit.
            httpClient.Timeout = new TimeSpan(0, 0, sec);

            //封装请求参数
            var content = new StringContent(postData);
            // StringContent(string) starts as text/plain with a UTF-8 charset, and only the media
            // type is replaced here, so the charset parameter stays. The body is sent exactly as
            // postData holds it.
            content.Headers.ContentType.MediaType = "application/json";

            // ConfigureAwait(false) lets the rest of the method, including the read below, resume
            // off the caller's synchronization context.
            var response = await httpClient.PostAsync(url, content).ConfigureAwait(false);
            //检查响应状态是否成功，如果失败则抛出相关异常
            response.EnsureSuccessStatusCode();

            //非阻塞线程
            var resContent = await response.Content.ReadAsStringAsync();
            return resContent;
        }
        finally
        {
            httpClient?.Dispose();
        }
    }

    /// <summary>
    /// http post异步
    /// </summary>
    /// <param name="url">地址</param>
    /// <param name="postData">发送数据（用&连接的字符串）</param>
    /// <returns></returns>
    public static async Task<string> PostAsyncImage(string url, string postData)
    {
        var httpClient = new HttpClient();
        try
        {
            // Fixed at 60 seconds, whatever the caller needs.
            httpClient.Timeout = new TimeSpan(0, 0, 60);

            //POST请求发送数据并等待返回
            var content = new StringContent(postData);
            content.Headers.ContentType.MediaType = "application/json";
            var response = await httpClient.PostAsync(url, content);

            //检查响应状态是否成功，如果失败则抛出相关异常
            response.EnsureSuccessStatusCode();

            //非阻塞线程
            var resContent = await response.Content.ReadAsStringAsync();
            return resContent;
        }
        finally
        {
            httpClient?.Dispose();
        }
    }

    /// <summary>
    /// http get异步
    /// </summary>
    /// <param name="cUrl">转换后的接口地址</param>
    /// <param name="fileName">转换前的文档地址</param>
    /// <returns></returns>
    public static async Task<string> ConvertPdf2WordAsync(string cUrl, string fileName)
    {
        var httpClient = new HttpClient();
        try
        {
            httpClient.Timeout = new TimeSpan(0, 0, 60);

            // By default GetAsync buffers the whole body before it returns, so the stream read
            // below comes from memory and the download counts against the 60-second limit.
            var response = await httpClient.GetAsync(cUrl);

            //检查响应状态是否成功，如果失败则抛出相关异常
            response.EnsureSuccessStatusCode();

            //非阻塞线程
            var data = await response.Content.ReadAsStreamAsync();

            // Saves the bytes under fileName with its extension replaced, so report.pdf becomes
            // report.docx, and returns that path.
            return await SaveBeside(fileName, ".docx", data);
        }
        finally
        {
            httpClient?.Dispose();
        }
    }

    /// <summary>
    /// http get异步
    /// </summary>
    /// <param name="cUrl">转换后的接口地址</param>
    /// <param name="fileName">转换前的文档地址</param>
    /// <returns></returns>
    public static async Task<string> ConvertDoc2OfdAsync(string cUrl, string fileName)
    {
        var httpClient = new HttpClient();
        try
        {
            httpClient.Timeout = new TimeSpan(0, 0, 60);

            var response = await httpClient.GetAsync(cUrl);

            //检查响应状态是否成功，如果失败则抛出相关异常
            response.EnsureSuccessStatusCode();

            //非阻塞线程
            var data = await response.Content.ReadAsStreamAsync();

            // Same flow as ConvertPdf2WordAsync with the .ofd extension, so report.docx becomes
            // report.ofd.
            return await SaveBeside(fileName, ".ofd", data);
        }
        finally
        {
            httpClient?.Dispose();
        }
    }

    /// <summary>
    /// 将转换后的文档保存在原文档旁（换成目标扩展名），返回保存路径
    /// </summary>
    private static async Task<string> SaveBeside(string fileName, string extension, Stream data)
    {
        // ChangeExtension replaces only the last extension and adds one when there is none:
        // a.b.pdf becomes a.b.docx and readme becomes readme.docx. A null fileName yields null,
        // and File.Create then throws.
        var path = Path.ChangeExtension(fileName, extension);
        // File.Create truncates any existing file at that path. The using block closes the file
        // before the path is returned, so callers can open it at once.
        using (var fs = File.Create(path))
        {
            // Copies from the stream's current position to its end. The caller's stream is left
            // undisposed.
            await data.CopyToAsync(fs);
        }
        return path;
    }
}
