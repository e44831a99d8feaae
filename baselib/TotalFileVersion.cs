/*
 * A manifest's FileUnits list starts empty, never null; DownloadResult gives one download's
 * outcome.
 */
using System.Collections.Generic;

namespace baselib
{
    /// <summary>
    /// 一个产品的更新清单
    /// </summary>
    public class TotalFileVersion
    {
        public List<FileUnit> FileUnits { get; set; } = new List<FileUnit>();
    }

    public enum DownloadResult
    {
        Success,
        Failed
    }
}
