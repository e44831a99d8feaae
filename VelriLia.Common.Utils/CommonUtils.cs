/*
 * Small static helpers over platform and library calls: the file extension of a path, opening a
 * URL through the shell, log4net logging under one named logger, an error message box, and
 * localized string lookup.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using IxvoMex.Resources;
using log4net;

namespace VelriLia.Common.Utils;

/// <summary>
/// 通用工具
/// </summary>
public static class CommonUtils
{
    /// <summary>
    /// 文件扩展名（不含点），没有扩展名时为空串
    /// </summary>
    public static string GetFileExtension(string path)
    {
        // Path.GetExtension looks only at the last path segment, so "/tmp/a.b/README" gives an
        // empty string and "Report.PDF" gives "PDF" with its case kept.
        return Path.GetExtension(path).TrimStart('.');
    }

    /// <summary>
    /// 用系统浏览器打开网址
    /// </summary>
    public static void StartBrowser(string url)
    {
        // With UseShellExecute set, the shell picks the handler for the URL instead of trying to
        // run it as a program.
        Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
    }
}

public static class Log4NetUtil
{
    private static readonly ILog Log = LogManager.GetLogger("VelriLia.Common.Utils");

    public static void Info(string msg)
    {
        Log.Info(msg);
    }

    public static void Error(string msg)
    {
        Log.Error(msg);
    }
}

public static class MessageBoxDialogUtils
{
    /// <summary>
    /// 错误提示框
    /// </summary>
    public static void Error2(string msg)
    {
        MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}

public static class LanguageUtil
{
    /// <summary>
    /// 按当前界面语言读取本地化字符串
    /// </summary>
    public static string GetString(string key)
    {
        return LocStrings.ResourceManager.GetString(key);
    }
}
