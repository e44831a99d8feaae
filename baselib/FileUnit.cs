using System;

namespace baselib
{
    /// <summary>
    /// 更新包中的一个文件
    /// </summary>
    public class FileUnit
    {
        /// <summary>
        /// 相对下载目录的路径
        /// </summary>
        public string FileRelativePath { get; set; }

        /// <summary>
        /// 文件大小（字节）
        /// </summary>
        public int FileSize { get; set; }

        public string Version { get; set; }

        public DateTime LastUpdateTime { get; set; }

        /// <summary>
        /// 文件内容的 MD5（十六进制）
        /// </summary>
        public string Md5 { get; set; }
    }
}
