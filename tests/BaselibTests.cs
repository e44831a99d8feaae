/*
 * Tests the update download path against a local StubHost: the manifest served for a package
 * folder, DownLoadFile's progress reports and content check, IsLocalContentMatched on changed and
 * deleted files, and change notification on NeddUpdateFile. Manifests are fetched with WebClient
 * and read into TotalFileVersion with Json.NET.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using baselib;
using Newtonsoft.Json;
using Xunit;

namespace Suite.Tests
{
    public class BaselibTests
    {
        /// <summary>
        /// A reference hash built apart from WebapiHelp.ComputeMd5; "x2" gives two lowercase hex
        /// digits per byte, so the two strings must agree.
        /// </summary>
        private static string Md5Hex(byte[] data) =>
            string.Concat(MD5.Create().ComputeHash(data).Select(b => b.ToString("x2")));

        private static TotalFileVersion GetManifest(StubHost host, string uniqueName)
        {
            using (var client = new WebClient { Encoding = System.Text.Encoding.UTF8 })
            {
                return JsonConvert.DeserializeObject<TotalFileVersion>(client.DownloadString(host.Url + "/FileVersion/getversion/" + uniqueName));
            }
        }

        [Fact]
        public void Manifest_ListsFolderFiles_AndDownLoadFileFetchesEachMatching()
        {
            using (var host = new StubHost())
            {
                // 200000 bytes are more than twice the 81920-byte download buffer, so the download
                // needs at least three reads and several progress calls.
                var big = Enumerable.Range(0, 200000).Select(i => (byte)(i * 7)).ToArray();
                // The nested entry makes the path comparison and the download's folder creation
                // cover a subfolder.
                var files = new Dictionary<string, byte[]>
                {
                    ["setup.exe"] = big,
                    ["data/readme.txt"] = System.Text.Encoding.UTF8.GetBytes("更新说明"),
                };
                foreach (var f in files) host.AddFile("IxvoMex", f.Key, f.Value);

                var tv = GetManifest(host, "IxvoMex");
                // Both sides are sorted, so the set of paths is checked, not the manifest's order.
                Assert.Equal(files.Keys.OrderBy(k => k), tv.FileUnits.Select(u => u.FileRelativePath).OrderBy(k => k));
                var downloadDir = Path.Combine(host.Root, "download");
                foreach (var unit in tv.FileUnits)
                {
                    var content = files[unit.FileRelativePath];
                    Assert.Equal(content.Length, unit.FileSize);
                    Assert.Equal(Md5Hex(content), unit.Md5);
                    Assert.False(string.IsNullOrEmpty(unit.Version));

                    var progress = 0;
                    var result = WebapiHelp.DownLoadFile(host.Url + "/FileVersion/DownLoad", "IxvoMex", unit.FileRelativePath, downloadDir, n => progress += n, unit.FileSize, unit);

                    Assert.Equal(DownloadResult.Success, result);
                    // Summed chunk sizes must equal the whole file length.
                    Assert.Equal(unit.FileSize, progress);
                    Assert.Equal(content, File.ReadAllBytes(Path.Combine(downloadDir, unit.FileRelativePath)));
                }
            }
        }

        [Fact]
        public void DownLoadFile_FailsForMissingFileAndForMismatchedBytes()
        {
            using (var host = new StubHost())
            {
                host.AddFile("IxvoMex", "a.bin", new byte[] { 1, 2, 3 });
                var unit = GetManifest(host, "IxvoMex").FileUnits.Single();
                var url = host.Url + "/FileVersion/DownLoad";
                var dir = Path.Combine(host.Root, "download");

                // none.bin was never added, so no matching content can arrive and the result must
                // be Failed.
                var missing = new FileUnit { FileRelativePath = "none.bin", FileSize = 3, Md5 = unit.Md5 };
                Assert.Equal(DownloadResult.Failed, WebapiHelp.DownLoadFile(url, "IxvoMex", "none.bin", dir, null, 3, missing));

                // Right size, wrong hash: the length check passes and the MD5 comparison fails.
                var stale = new FileUnit { FileRelativePath = "a.bin", FileSize = 3, Md5 = Md5Hex(new byte[] { 9, 9, 9 }) };
                Assert.Equal(DownloadResult.Failed, WebapiHelp.DownLoadFile(url, "IxvoMex", "a.bin", dir, null, 3, stale));
                // Right hash, wrong size: three downloaded bytes against FileSize 2 fail on length
                // before any hashing.
                var shorter = new FileUnit { FileRelativePath = "a.bin", FileSize = 2, Md5 = unit.Md5 };
                Assert.Equal(DownloadResult.Failed, WebapiHelp.DownLoadFile(url, "IxvoMex", "a.bin", dir, null, 2, shorter));
            }
        }

        [Fact]
        public void IsLocalContentMatched_FalseOnceAByteChangesOrTheFileIsGone()
        {
            var path = Path.GetTempFileName();
            var content = new byte[] { 10, 20, 30, 40 };
            File.WriteAllBytes(path, content);
            // The uppercased hash shows the comparison ignores case.
            var unit = new FileUnit { FileRelativePath = "x", FileSize = 4, Md5 = Md5Hex(content).ToUpperInvariant() };

            Assert.True(WebapiHelp.IsLocalContentMatched(path, unit));
            // Same length with one byte changed, so only the MD5 step can catch it.
            File.WriteAllBytes(path, new byte[] { 10, 20, 31, 40 });
            Assert.False(WebapiHelp.IsLocalContentMatched(path, unit));
            File.Delete(path);
            Assert.False(WebapiHelp.IsLocalContentMatched(path, unit));
        }

        [Fact]
        public void NeddUpdateFile_RaisesPropertyChangedForStatus()
        {
            var file = new NeddUpdateFile("setup.exe", "setup.exe", new FileUnit());
            var raised = new List<string>();
            file.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            // Assigning the same value twice still raises two events, so Status notifies on every
            // assignment, not only on a change.
            file.Status = "已下载";
            file.Status = "已下载";

            Assert.Equal(new[] { "Status", "Status" }, raised);
        }
    }
}
