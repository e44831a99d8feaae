/*
 * Downloads one update file over HTTP into a local folder, then checks it with
 * IsLocalContentMatched, which compares size before MD5. Any exception, including an HTTP error
 * status thrown by GetResponse, is logged and becomes DownloadResult.Failed instead of
 * propagating.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;

namespace baselib
{
    /// <summary>
    /// 更新服务器的下载与本地文件校验
    /// </summary>
    public static class WebapiHelp
    {
        /// <summary>
        /// 下载一个更新文件到下载目录，写完后按清单条目校验内容
        /// </summary>
        /// <param name="progress">每写入一块数据时以该块字节数回调</param>
        public static DownloadResult DownLoadFile(string url, string uniqueName, string fileRelativePath, string downloadDirectory,
            Action<int> progress, int fileSize, FileUnit unit)
        {
            try
            {
                // Both values are escaped, so a relative path like data/readme.txt is sent as
                // data%2Freadme.txt and cannot break the query string.
                var fullUrl = url + "?uniqueName=" + Uri.EscapeDataString(uniqueName) + "&fileRelativePath=" + Uri.EscapeDataString(fileRelativePath);
                var localFilePath = Path.Combine(downloadDirectory, fileRelativePath);
                Directory.CreateDirectory(Path.GetDirectoryName(localFilePath));

                var request = (HttpWebRequest)WebRequest.Create(fullUrl);
                request.Method = "GET";
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var stream = response.GetResponseStream())
                using (var fs = new FileStream(localFilePath, FileMode.Create, FileAccess.Write))
                {
                    var buffer = new byte[81920];
                    int read;
                    while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        fs.Write(buffer, 0, read);
                        // The callback gets each chunk's size, not a running total, so callers add
                        // the values up; a null callback is skipped.
                        progress?.Invoke(read);
                    }
                }

                // Runs after the using blocks have closed the file, so every written byte is on
                // disk before size and hash are read.
                if (IsLocalContentMatched(localFilePath, unit))
                {
                    return DownloadResult.Success;
                }
                LogHelper.WriteError("下载内容与清单不符：" + fileRelativePath, new Exception("content mismatch"));
                return DownloadResult.Failed;
            }
            catch (Exception e)
            {
                LogHelper.WriteError("下载文件出错：" + fileRelativePath, e);
                return DownloadResult.Failed;
            }
        }

        /// <summary>
        /// 本地文件存在，大小与 MD5 均与清单条目一致
        /// </summary>
        public static bool IsLocalContentMatched(string localFilePath, FileUnit unit)
        {
            var info = new FileInfo(localFilePath);
            // A missing file or wrong length returns false at once, so MD5 is computed only for a
            // file of the expected size.
            if (!info.Exists || info.Length != unit.FileSize)
            {
                return false;
            }
            // Case is ignored, so an uppercase manifest hash still matches the lowercase output of
            // ComputeMd5.
            return string.Equals(ComputeMd5(localFilePath), unit.Md5, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 计算文件内容的 MD5（小写十六进制）
        /// </summary>
        public static string ComputeMd5(string filePath)
        {
            using (var md5 = MD5.Create())
            using (var fs = File.OpenRead(filePath))
            {
                return BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
