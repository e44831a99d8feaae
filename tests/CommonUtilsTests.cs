/*
 * Tests the HTTP helpers, product-info retry, prompt templates, user and emergency verification,
 * file extensions and localized lookup against a local StubHost seeded with two product entries.
 * xUnit builds a new instance for each test, so the constructor points AppInfo's format-string
 * URLs at the host and clears the verification caches, because AppInfo and MemoryCache.Default are
 * process-wide and would carry state between tests; Dispose clears the emergency token for the
 * same reason.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.Caching;
using System.Threading.Tasks;
using IxvoMex.Resources;
using VelriLia.Common.Utils;
using Xunit;

namespace Suite.Tests
{
    public class CommonUtilsTests : CultureRestoringTest
    {
        /// <summary>
        /// The first product has an empty BackupUrl and two prompt templates; the second has both
        /// backup URLs, with the same {0} and {1} slots, and no prompts.
        /// </summary>
        private const string Products = @"{
  ""WordGpt"": { ""info"": { ""BackupUrl"": """" }, ""prompts"": [ { ""Name"": ""纪要"", ""Prompt"": ""整理会议纪要"" }, { ""Name"": ""总结"", ""Prompt"": ""撰写工作总结"" } ] },
  ""ExcelGpt"": { ""info"": { ""BackupUrl"": ""http://127.0.0.1:1/b/{0}/{1}/info"", ""BackupAddUrl"": ""http://127.0.0.1:1/b/{0}/{1}/"" } }
}";

        private readonly StubHost _host = new StubHost(Products);

        public CommonUtilsTests()
        {
            // With these settings the info URL becomes the host's /api/<product>/key/info.
            AppInfo.WebInterfaceUrl = _host.Url + "/api/{0}/{1}/info";
            AppInfo.WebAddUrl = _host.Url + "/api/{0}/{1}/";
            AppInfo.Product = "WordGpt";
            AppInfo.InterfaceKey = "key";
            AppInfo.ServerToken = "";
            AppInfo.LocalData = InfoUtils.LoadLocalData();
            InfoUtils.ClearVerificationCache();
            MemoryCache.Default.Remove("verification_failure_time");
        }

        public override void Dispose()
        {
            EnterpriseConfig.EmergencyToken = null;
            _host.Dispose();
            base.Dispose();
        }

        [Fact]
        public async Task HttpHelper_GetsAndPosts_AndGetTimesOut()
        {
            Assert.Contains("纪要", await HttpHelper.GetAsync(_host.Url + "/api/WordGpt/key/GetPormpt"));
            Assert.Contains("InvalidToken", await HttpHelper.PostAsync(_host.Url + "/verify", "{}"));
            // An unknown product gets an error status, which GetAsync surfaces as
            // HttpRequestException.
            await Assert.ThrowsAsync<HttpRequestException>(() => HttpHelper.GetAsync(_host.Url + "/api/Nobody/key/info"));

            // This listener accepts TCP connections on a free loopback port but never replies, so
            // the request can only end in TaskCanceledException.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                var url = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/";
                await Assert.ThrowsAsync<TaskCanceledException>(() => HttpHelper.GetAsync(url, 1));
            }
            finally
            {
                // Stopped in finally so the port is released even when the assertion fails.
                silent.Stop();
            }
        }

        [Fact]
        public async Task ConvertPdf2WordAsync_SavesFetchedBytesBesideTheSource()
        {
            // The bytes include 0 and 255, to check the content is saved unchanged.
            var bytes = new byte[] { 0x50, 0x4B, 3, 4, 0, 255 };
            _host.AddFile("conv", "out.bin", bytes);
            var source = Path.Combine(_host.Root, "report.pdf");
            var url = _host.Url + "/FileVersion/DownLoad?uniqueName=conv&fileRelativePath=out.bin";

            var saved = await HttpHelper.ConvertPdf2WordAsync(url, source);
            // The result keeps the source folder and base name and swaps the extension: report.pdf
            // gives report.docx, and for the OFD call report.ofd.
            Assert.Equal(Path.Combine(_host.Root, "report.docx"), saved);
            Assert.Equal(bytes, File.ReadAllBytes(saved));
            Assert.Equal(Path.Combine(_host.Root, "report.ofd"), await HttpHelper.ConvertDoc2OfdAsync(url, source));
        }

        [Fact]
        public async Task AutoRetryGetProductInfo_KeepsOrMovesToBackupUrls()
        {
            var url = AppInfo.WebInterfaceUrl;
            // For the first product the call succeeds and WebInterfaceUrl stays as it was.
            Assert.NotNull(await InfoUtils.AutoRetryGetProductInfo());
            Assert.Equal(url, AppInfo.WebInterfaceUrl);

            // For the second product the returned backup URLs replace both AppInfo URLs.
            AppInfo.Product = "ExcelGpt";
            var info = await InfoUtils.AutoRetryGetProductInfo();
            Assert.Equal("http://127.0.0.1:1/b/{0}/{1}/info", info.BackupUrl);
            Assert.Equal(info.BackupUrl, AppInfo.WebInterfaceUrl);
            Assert.Equal(info.BackupAddUrl, AppInfo.WebAddUrl);
        }

        [Fact]
        public async Task AutoRetryGetProductInfo_UnknownProductGivesNull()
        {
            AppInfo.Product = "Nobody";
            // An unknown product yields null, not an exception.
            Assert.Null(await InfoUtils.AutoRetryGetProductInfo());
        }

        [Fact]
        public async Task GetPormptTemp_ReturnsTheProductsTemplates()
        {
            // Templates come back in the served order.
            var temps = await InfoUtils.GetPormptTemp(AppInfo.WebAddUrl);
            Assert.Equal(new[] { "纪要", "总结" }, temps.ConvertAll(t => t.Name));
            Assert.Equal("撰写工作总结", temps[1].Prompt);
        }

        [Fact]
        public async Task VerifyUser_IsRefusedAndClearsLoginName()
        {
            AppInfo.LocalData.LoginName = "alice";
            // After the refusal, LoginName is reset to an empty string and NetState is true.
            Assert.False(await InfoUtils.VerifyUser(AppInfo.WebInterfaceUrl, false));
            Assert.Equal("", AppInfo.LocalData.LoginName);
            Assert.True(AppInfo.NetState);
            Assert.False(await InfoUtils.VerifyUserRetry());
        }

        [Fact]
        public async Task VerifyUserRetryPrivite_OnlyTheEmergencyTokenPasses()
        {
            // A server token that is not the emergency token fails.
            AppInfo.ServerToken = "some-token";
            Assert.False(await InfoUtils.VerifyUserRetryPrivite());

            // EmergencyToken has no default, so the test sets it and copies it into ServerToken.
            EnterpriseConfig.EmergencyToken = "emergency-set-by-this-test";
            AppInfo.ServerToken = EnterpriseConfig.EmergencyToken;
            AppInfo.LocalData.AccessType = "1";
            // With AccessType "1" the emergency path passes and NetState ends false.
            Assert.True(await InfoUtils.VerifyUserRetryPrivite());
            Assert.False(AppInfo.NetState);

            // 免费模式：首次进入紧急模式，之后在 EmergencyMaxDuration 内沿用缓存的验证状态
            AppInfo.LocalData.AccessType = "2";
            // The first free-mode call passes with NetState true; a cached false under
            // "verification_state" then makes the call fail, and clearing the cache lets it pass
            // again.
            Assert.True(await InfoUtils.VerifyUserRetryPrivite());
            Assert.True(AppInfo.NetState);
            MemoryCache.Default.Set("verification_state", false, DateTimeOffset.UtcNow.AddMinutes(5));
            Assert.False(await InfoUtils.VerifyUserRetryPrivite());
            InfoUtils.ClearVerificationCache();
            Assert.True(await InfoUtils.VerifyUserRetryPrivite());
        }

        [Fact]
        public void GetFileExtension_WithoutDot_EmptyWhenNone()
        {
            // A dot in a folder name is ignored and the extension's case is kept.
            Assert.Equal("PDF", CommonUtils.GetFileExtension("/tmp/a.b/Report.PDF"));
            Assert.Equal("", CommonUtils.GetFileExtension("/tmp/a.b/README"));
        }

        [Fact]
        public void LanguageUtil_ReadsTheProductStringTable()
        {
            // The same key gives different text per culture, so the lookup follows the current UI
            // culture.
            LanguageManager.SetCulture("en");
            Assert.Equal("AI Creation", LanguageUtil.GetString("aiCreation"));
            LanguageManager.SetCulture("zh-CN");
            Assert.Equal("AI创作", LanguageUtil.GetString("aiCreation"));
        }
    }
}
