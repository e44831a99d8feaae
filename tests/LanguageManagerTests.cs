/*
 * CultureRestoringTest saves the current-thread and default-thread UI cultures when constructed
 * and restores them in Dispose, so a test that changes culture leaves none behind.
 * LanguageManagerTests check how preference files are searched for a Language field and how
 * language codes map onto UI cultures.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using IxvoMex.Resources;
using Xunit;

// 文化设置与测试服务器是进程级的状态：测试依次运行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Suite.Tests
{
    /// <summary>保存并在结束时还原当前线程与默认线程的 UI Culture。</summary>
    public abstract class CultureRestoringTest : IDisposable
    {
        private readonly CultureInfo _thread = Thread.CurrentThread.CurrentUICulture;
        private readonly CultureInfo _default = CultureInfo.DefaultThreadCurrentUICulture;

        public virtual void Dispose()
        {
            Thread.CurrentThread.CurrentUICulture = _thread;
            CultureInfo.DefaultThreadCurrentUICulture = _default;
        }

        /// <summary>
        /// Returns the path of a fresh temp file holding the given text, used as a preference file.
        /// </summary>
        protected static string TempFile(string content)
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, content);
            return path;
        }
    }

    public class LanguageManagerTests : CultureRestoringTest
    {
        [Fact]
        public void ReadPreference_PassesOverMissingEmptyAndFieldlessFiles_FirstFieldWins()
        {
            // A GUID-named path in the temp folder does not exist, giving the missing-file case.
            var missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            var empty = TempFile("");
            var fieldless = TempFile("{\"Theme\":\"dark\"}");
            // The Language field sits inside another object and has spaces around the colon, yet
            // is still found.
            var first = TempFile("{\"Settings\":{\"Language\" : \"en-US\"}}");
            var second = TempFile("{\"Language\":\"zh-CN\"}");

            // null, missing, empty and field-less sources are passed over; the first file with a
            // Language value decides, so "en-US" beats the later "zh-CN".
            Assert.Equal("en-US", LanguageManager.ReadPreference(null, missing, empty, fieldless, first, second));
            Assert.Equal("zh-CN", LanguageManager.ReadPreference(missing, second, first));
            // No source with a Language value gives null.
            Assert.Null(LanguageManager.ReadPreference(missing, empty, fieldless));
            Assert.Null(LanguageManager.ReadPreference(null));
        }

        [Theory]
        [InlineData("zh", "zh-CN")]
        [InlineData("zh-CN", "zh-CN")]
        [InlineData("zh-Hans-CN", "zh-CN")]
        [InlineData("en", "en")]
        [InlineData("en-GB", "en")]
        public void SetCulture_MapsToChineseOrEnglish(string lang, string expected)
        {
            // Starting from the invariant culture means the assertions see a change made by
            // SetCulture.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            LanguageManager.SetCulture(lang);

            Assert.Equal(expected, Thread.CurrentThread.CurrentUICulture.Name);
            Assert.Equal(expected, CultureInfo.DefaultThreadCurrentUICulture.Name);
            // Current keeps the code as given: "en-GB" stays "en-GB" while the culture becomes
            // "en".
            Assert.Equal(lang, LanguageManager.Current);
        }

        [Theory]
        [InlineData("auto", "auto")]
        [InlineData("zh-TW", "zh-TW")]
        [InlineData("", null)]
        public void SetCulture_LeavesUICultureAloneForAutoUnknownAndEmpty(string lang, string current)
        {
            // fr-FR is outside the mapped languages, so seeing the same instance afterwards shows
            // nothing was assigned.
            var before = new CultureInfo("fr-FR");
            Thread.CurrentThread.CurrentUICulture = before;
            LanguageManager.SetCulture(lang);

            Assert.Same(before, Thread.CurrentThread.CurrentUICulture);
            // Current records "auto" and the unmapped "zh-TW", while an empty code gives null.
            Assert.Equal(current, LanguageManager.Current);
        }
    }
}
