using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;

namespace IxvoMex.Resources
{
    public static class LanguageManager
    {
        /// <summary>
        /// The pattern finds the first "Language" string value anywhere in the text, at any nesting
        /// level, without parsing the JSON; escaped quotes inside the value are not handled.
        /// </summary>
        private static readonly Regex LangPattern = new Regex(@"""Language""\s*:\s*""([^""]*)""", RegexOptions.Compiled);

        /// <summary>当前界面语言（null 表示按 OS / 默认）。</summary>
        public static string Current { get; private set; }

        /// <summary>
        /// 遍历用户配置 JSON 路径（越靠前优先级越高），读取其中的 <c>Language</c> 字段：
        /// 文件不存在、为空或不含该字段时继续查找后续路径；
        /// 全部未找到或读取出错时返回 null，由调用方决定默认处理（通常等同于 OS 语言）。
        /// </summary>
        public static string ReadPreference(params string[] configFilePaths)
        {
            try
            {
                if (configFilePaths == null) return null;
                foreach (var p in configFilePaths)
                {
                    if (string.IsNullOrEmpty(p)) continue;
                    if (!File.Exists(p)) continue;
                    var json = File.ReadAllText(p);
                    if (string.IsNullOrEmpty(json)) continue;
                    var m = LangPattern.Match(json);
                    // The first file with a match wins, even when its value is empty or
                    // unrecognised, so later files are never consulted.
                    if (m.Success) return m.Groups[1].Value;
                }
            }
            catch { /* swallow — fall through to OS-based default */ }
            return null;
        }

        /// <summary>
        /// 从配置 JSON 求值目标语言，并应用到当前线程及默认线程的 UI Culture。
        /// </summary>
        public static void Apply(params string[] configFilePaths)
        {
            SetCulture(ReadPreference(configFilePaths));
        }

        /// <summary>
        /// 仅设置 UI Culture（ResourceManager 查找资源所用的 culture），不修改格式化所用的 Culture。
        /// 未指定或为 "auto" 时沿用 OS 语言；无法识别的语言同样不作修改。
        /// </summary>
        public static void SetCulture(string lang)
        {
            // Current records the raw requested value, including "auto" or an unrecognised one,
            // even when no culture is changed.
            Current = string.IsNullOrEmpty(lang) ? null : lang;
            if (string.IsNullOrEmpty(lang)) return;   // 未指定 → 沿用 OS / 上游配置

            // "auto": 按 OS 语言（不设置显式 culture）
            if (lang == "auto") return;

            try
            {
                CultureInfo culture;
                // Only "zh" exactly, or zh-CN and zh-Hans prefixes, map to Chinese; "zh-TW" falls
                // through unchanged.
                if (lang == "zh" || lang.StartsWith("zh-CN") || lang.StartsWith("zh-Hans"))
                {
                    culture = new CultureInfo("zh-CN");
                }
                else if (lang.StartsWith("en"))
                {
                    culture = new CultureInfo("en");
                }
                else
                {
                    return;
                }
                Thread.CurrentThread.CurrentUICulture = culture;
                // Setting the default as well makes threads started later use this UI culture too,
                // not only the calling thread.
                CultureInfo.DefaultThreadCurrentUICulture = culture;
            }
            catch { /* swallow — keep ResourceManager at its default behavior */ }
        }
    }
}
