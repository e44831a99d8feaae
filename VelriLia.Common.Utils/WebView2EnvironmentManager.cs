/*
 * Lazily creates one WebView2 environment per process, with its user data under the local
 * application data folder.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;

namespace VelriLia.Common;

/// <summary>
/// 进程内共享的 WebView2 环境，首次调用时创建
/// </summary>
public static class WebView2EnvironmentManager
{
    private static readonly object Gate = new object();
    private static Task<CoreWebView2Environment> _environment;

    public static Task<CoreWebView2Environment> GetEnvironmentAsync()
    {
        // The lock stops two first callers from both starting creation; the Task is cached, so all
        // callers share one result, even a faulted one.
        lock (Gate)
        {
            if (_environment == null)
            {
                var userDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "IxvoMex", "WebView2");
                _environment = CoreWebView2Environment.CreateAsync(null, userDataFolder);
            }
            return _environment;
        }
    }
}
