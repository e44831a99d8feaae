/*
 * Checks that LanguageManager.Apply, given a preference file, switches LocStrings between English
 * and Chinese, and that every string property of LocStrings has text of its own culture.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using IxvoMex.Resources;
using Xunit;

namespace Suite.Tests
{
    public class LocStringsTests : CultureRestoringTest
    {
        [Fact]
        public void Apply_SwitchesLocStringsBetweenEnglishAndChinese()
        {
            LanguageManager.Apply(TempFile("{\"Language\":\"en\"}"));
            Assert.Equal("Clear history", LocStrings.ChatUI_ClearHistory);

            LanguageManager.Apply(TempFile("{\"Language\":\"zh-CN\"}"));
            Assert.Equal("清空历史记录", LocStrings.ChatUI_ClearHistory);
        }

        [Theory]
        [InlineData("en")]
        [InlineData("zh-CN")]
        public void EveryProperty_HasTextOfItsOwnCulture(string lang)
        {
            LanguageManager.SetCulture(lang);
            var props = typeof(LocStrings).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToList();

            // The count pins the number of string properties, so adding or removing an entry fails
            // this test until the number changes.
            Assert.Equal(560, props.Count);
            foreach (var p in props)
            {
                // English text must have every character below 0x2E80, Chinese text at least one
                // at or above it.
                var text = (string)p.GetValue(null);
                Assert.False(string.IsNullOrWhiteSpace(text), p.Name);
                Assert.NotEqual(p.Name, text);
                // 英文资源不应回退到中文的中性资源
                Assert.Equal(lang == "en", text.All(c => c < 0x2E80));
            }
        }
    }
}
