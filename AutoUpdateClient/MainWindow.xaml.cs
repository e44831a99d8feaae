/*
 * Runs a file-based update against a version manifest from a server. At construction it fetches
 * the manifest and compares it with the manifest saved by the last successful run and with the
 * local file contents to pick the files to fetch. It exits early when nothing is out of date or
 * the check fails. The update runs on a worker task, started automatically or from the button: it
 * closes the running target program, downloads in parallel, re-verifies, runs the installer
 * elevated and compares the installed version with the package. Only a verified install saves the
 * server manifest locally, so a failed run is compared against the old manifest again next start.
 */
using log4net;
using log4net.Plugin;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Newtonsoft.Json;
using MessageBox = System.Windows.MessageBox;
using Application = System.Windows.Application;
using System.Text.RegularExpressions;
using System.Threading;

namespace AutoUpdateClient
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Read from the application config; UniqueName selects the manifest on the server and is
        /// sent with every download request.
        /// </summary>
        private string UniqueName = ConfigurationManager.AppSettings["ServerUniqueName"];
        private string ServerUrl = ConfigurationManager.AppSettings["UpdateServer"];
        /// <summary>
        /// Fallback server, used only when the request to the primary server throws.
        /// </summary>
        private string ServerUrlBak = ConfigurationManager.AppSettings["UpdateServerBak"];
        /// <summary>
        /// May be replaced by the name App parsed from the command line; also decides which running
        /// process ShutdownMainProgram closes.
        /// </summary>
        private string StartExeName = ConfigurationManager.AppSettings["StartExeName"];
        /// <summary>
        /// Folder name placed two levels above the program directory by DownLoadDirectory.
        /// </summary>
        private string DownLoadDir = ConfigurationManager.AppSettings["DownLoadDirectory"];
        /// <summary>
        /// Only the value "YES", in any case, starts the update without a click.
        /// </summary>
        private string AutoUpdateNoAttention = ConfigurationManager.AppSettings["AutoUpdateNoAttention"];
        private const string UpdateConfigFile = "UpdateConfigFile.json";
        /// <summary>
        /// Registry key name under the Uninstall keys whose DisplayVersion is compared with the
        /// package version after install.
        /// </summary>
        private const string InstalledProductCode = "{1F0F3344-4593-4D33-9129-9FDF20E3972F}";
        /// <summary>
        /// Progress totals: this one is fixed after the check, while currDwonLoadSize grows from
        /// parallel download callbacks via Interlocked.
        /// </summary>
        private int needDwonLoadSize;
        private int currDwonLoadSize;
        /// <summary>
        /// 0 or 1 flag, swapped atomically so the download-folder warning appears once even when
        /// raised from several download threads.
        /// </summary>
        private int downLoadDirWarned;
        /// <summary>
        /// Server manifest, set by DownLoadUpdateConfig and pruned by CheckAutoUpdate; tvlocal is
        /// the copy read from ConfigFilePath.
        /// </summary>
        private baselib.TotalFileVersion tv;
        private baselib.TotalFileVersion tvlocal;
        /// <summary>
        /// Chosen once by CheckAutoUpdate and reused unchanged for every retry from the button.
        /// </summary>
        private List<baselib.FileUnit> needUpdateFiles;
        /// <summary>
        /// Raw server manifest text, written to ConfigFilePath only after a verified install.
        /// </summary>
        private string _latestConfigJson;
        /// <summary>
        /// Lets the constructor tell a failed check from a false result that just means nothing is
        /// out of date.
        /// </summary>
        private bool _checkFailed;

        public MainWindow()
        {
            InitializeComponent();
            baselib.LogHelper.WriteDebug("MainWindow");

            // The whole check, including network requests, runs synchronously on the UI thread
            // inside the constructor.
            if (!CheckAutoUpdate(out needUpdateFiles))
            {
                if (_checkFailed) {
                    baselib.LogHelper.WriteError("升级检查失败，退出本次更新", new Exception("CheckAutoUpdate failed"));
                }
                else {
                    baselib.LogHelper.WriteInfo("升级检查完毕，当前是最新版本");
                    MessageBox.Show("当前是最新版本，更多同类产品可在官网下载：https://www.suite-download.example \r\n（网址已复制到剪切板，浏览器粘贴即可访问）");
                    System.Windows.Clipboard.SetText("https://www.suite-download.example");
                }
                // Both the no-update and the failure case end the application here, and return
                // keeps the rest of the constructor from running.
                Application.Current.Shutdown();
                return;
            }

            lbDownLoadDirectory.Text = DownLoadDirectory;

            //计算待下载文件大小
            needDwonLoadSize = needUpdateFiles.Sum(a => a.FileSize);

            Title = "办公智能体-IxvoMex套包自动更新客户端";
            // A name given on the command line overrides the configured StartExeName for both
            // launching the installer and choosing which process to close.
            if ((Application.Current as App).StartExeName != null)
            {
                this.lbexe.Content = (Application.Current as App).StartExeName;
                this.StartExeName = (Application.Current as App).StartExeName;
            }
            // With "YES" the update starts at once on a pool thread and the button is disabled so
            // a click cannot start a second run.
            if (AutoUpdateNoAttention.ToUpper() == "YES")
            {
                lbattention.Content = "正在更新程序，请耐心等待";
                updateBtn.IsEnabled = false;
                System.Threading.Tasks.Task.Run(() =>
                {
                    AutoUpdate(needUpdateFiles);
                });
            }


        }

        private string ConfigFilePath
        {
            // Reads DownLoadDirectory each time, so it may create the folder or fall back to the
            // program folder.
            get { return DownLoadDirectory + "\\" + UpdateConfigFile; }
        }

        /// <summary>
        /// 获取当前exe运行目录
        /// </summary>
        /// <returns></returns>
        private string GetCurrDir()
        {
            // Callers append "\\" themselves, so a trailing separator is dropped to avoid doubled
            // separators.
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            if (baseDir.EndsWith(@"\"))
                baseDir = baseDir.TrimEnd('\\');
            return baseDir;
        }

        /// <summary>
        /// Computed on every access. Example: for a program in C:\A\B\bin with DownLoadDir
        /// "Update", it yields C:\A\Update, creating the folder if missing.
        /// </summary>
        private string DownLoadDirectory
        {
            get 
            {
                //返回上上层目录下的下载目录
                var dir = new DirectoryInfo(GetCurrDir()).Parent.Parent.FullName + "\\" + DownLoadDir;
                try
                {
                    if (!Directory.Exists(dir))
                    {
                        var info = new DirectoryInfo(dir);
                        info.Create();
                    }
                    return new DirectoryInfo(dir).FullName;
                }
                catch (Exception e)
                {
                    baselib.LogHelper.WriteError("创建下载目录失败，回退到程序目录：" + dir, e);
                    //该属性会被反复读取（含并行下载中），提示只弹一次
                    if (Interlocked.Exchange(ref downLoadDirWarned, 1) == 0)
                        MessageBox.Show("无法创建下载目录：" + dir + "\r\n" + e.Message + "\r\n将改为使用程序目录下载。");
                    // On failure every path built from this property points into the program
                    // folder instead.
                    return GetCurrDir();
                }
                
            }
        }

        private bool CheckAutoUpdate(out List<baselib.FileUnit> needUpdateFiles)
        {
            // The out list starts empty so callers get a non-null list on every return path.
            needUpdateFiles = new List<baselib.FileUnit>();
            _checkFailed = false;

            //下载升级配置文件
            try
            {
                // A non-OK status or an unparsable manifest fails without trying the backup; only
                // an exception, such as a network error, switches to ServerUrlBak.
                if (!DownLoadUpdateConfig(ServerUrl, UniqueName))
                {
                    _checkFailed = true;
                    return false;
                }
            }
            catch 
            {
                try
                {
                    // ServerUrl is overwritten so the later downloads in AutoUpdate go to the
                    // server that answered.
                    ServerUrl = ServerUrlBak;
                    if (!DownLoadUpdateConfig(ServerUrl, UniqueName))
                    {
                        _checkFailed = true;
                        return false;
                    }
                }
                catch
                {
                    MessageBox.Show("更新失败，请登录官网：https://www.suite-download.example 查看最新产品。\r\n（网址已复制到剪切板，浏览器粘贴即可访问）");
                    System.Windows.Clipboard.SetText("https://www.suite-download.example");
                    _checkFailed = true;
                    return false;
                }
            }
            

            // tv stays null when the body deserializes to null, as an empty or "null" response
            // does.
            if (tv == null) {
                _checkFailed = true;
                return false;
            }

            //仅保留落在下载目录内的文件条目
            var downLoadBase = DownLoadDirectory;
            // Pruning happens before both branches below, so neither the full list nor the
            // comparison can include a rejected entry.
            tv.FileUnits.RemoveAll(a =>
            {
                if (IsWithinDirectory(downLoadBase, a.FileRelativePath))
                {
                    return false;
                }
                baselib.LogHelper.WriteError("忽略下载目录之外的文件条目：" + a.FileRelativePath, new Exception("FileRelativePath outside download directory"));
                return true;
            });
            

            //如果没有升级配置文件就都要重新下载
            if (!File.Exists(ConfigFilePath))
            {
                foreach (var file in tv.FileUnits)
                {
                    needUpdateFiles.Add(file);
                }
                return true;
            }
            //如果有升级配置文件找出不相同的文件
            else
            {
                using (var fs = new FileStream(ConfigFilePath, FileMode.Open))
                {
                    using (var sr = new StreamReader(fs))
                    {
                        var config = sr.ReadToEnd();
                        tvlocal = JsonConvert.DeserializeObject<baselib.TotalFileVersion>(config);
                        foreach (var dfile in tv.FileUnits)
                        {
                            // Entries are matched by exact, case-sensitive relative path, so a
                            // renamed or re-cased path counts as new.
                            var lfile = tvlocal.FileUnits.Find(a => a.FileRelativePath == dfile.FileRelativePath);
                            //不存在或者版本不相同或者文件大小不相同
                            if (lfile == null || dfile.Version != lfile.Version || dfile.FileSize != lfile.FileSize)
                            {
                                needUpdateFiles.Add(dfile);
                            }
                        }
                        // Any metadata difference decides the result without the content check
                        // below.
                        if (needUpdateFiles.Count > 0)
                        {
                            return true;
                        }
                    }
                }
                //兜底：版本号相同时再按本地文件内容复核一次
                foreach (var file in tv.FileUnits)
                {
                    // Reached only when every entry matches the saved manifest. A file changed or
                    // deleted on disk since the last run is still picked up here, and an entry
                    // that throws during checking also counts as changed.
                    if (!IsLocalFileMatched(file))
                    {
                        baselib.LogHelper.WriteInfo("兜底校验发现本地文件与服务器版本不符：" + file.FileRelativePath);
                        needUpdateFiles.Add(file);
                    }
                }
                if (needUpdateFiles.Count > 0)
                {
                    return true;
                }
                //无更新
                return false;
            }
        }

        #region
        /// <summary>
        /// Resolves the joined path and requires it to start with the base plus a separator.
        /// Example: with base C:\A\Update, "..\x" resolves to C:\A\x and is rejected, and
        /// "..\UpdateOld\f" is rejected too, because the trailing separator stops C:\A\UpdateOld
        /// passing as inside.
        /// </summary>
        private static bool IsWithinDirectory(string baseDir, string relativePath)
        {
            // An empty path is refused because it would name the folder itself.
            if (string.IsNullOrEmpty(relativePath))
            {
                return false;
            }
            try
            {
                var root = Path.GetFullPath(baseDir).TrimEnd('\\') + "\\";
                var full = Path.GetFullPath(baseDir + "\\" + relativePath);
                // Case-insensitive, matching how Windows compares paths.
                return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // Paths GetFullPath cannot parse count as outside.
                return false;
            }
        }

        /// <summary>
        /// Any exception counts as a mismatch, so an unreadable file is downloaded again instead of
        /// stopping the check.
        /// </summary>
        private bool IsLocalFileMatched(baselib.FileUnit unit)
        {
            try
            {
                return baselib.WebapiHelp.IsLocalContentMatched(DownLoadDirectory + "\\" + unit.FileRelativePath, unit);
            }
            catch (Exception e)
            {
                baselib.LogHelper.WriteError("校验本地更新文件失败：" + unit.FileRelativePath, e);
                return false;
            }
        }

        /// <summary>
        /// Returns the relative paths that do not match their entry or could not be checked; an
        /// empty list means every file passed. Runs sequentially, unlike the download.
        /// </summary>
        private List<string> VerifyLocalFiles(List<baselib.FileUnit> files)
        {
            List<string> bad = new List<string>();
            foreach (var unit in files)
            {
                try
                {
                    var localFilePath = DownLoadDirectory + "\\" + unit.FileRelativePath;
                    if (!baselib.WebapiHelp.IsLocalContentMatched(localFilePath, unit))
                    {
                        bad.Add(unit.FileRelativePath);
                    }
                }
                catch (Exception e)
                {
                    baselib.LogHelper.WriteError("复核本地文件失败：" + unit.FileRelativePath, e);
                    bad.Add(unit.FileRelativePath);
                }
            }
            return bad;
        }
        #endregion

        /// <summary>
        /// Called from download threads with the amount just received; the shared total is added
        /// atomically and the bar is set on the UI thread. Example: 30 received of 120 needed shows
        /// 25.
        /// </summary>
        public void UpdateDownloadPersent(int DwonLoadSize)
        {
            Interlocked.Add(ref currDwonLoadSize, DwonLoadSize);
            // The lambda reads currDwonLoadSize when it runs, so it shows the latest total even if
            // later additions got there first.
            this.Dispatcher.BeginInvoke(new Action(() => { downPercent.Value = 
                ((double)currDwonLoadSize / needDwonLoadSize)*100.00; }));
        }

        private void AutoUpdate(List<baselib.FileUnit> needUpdateFiles)
        {
            // Runs on every attempt, including retries from the button, before any download
            // starts.
            ShutdownMainProgram();
            //重试时进度从零开始计
            Interlocked.Exchange(ref currDwonLoadSize, 0);

            // Uses ServerUrl as CheckAutoUpdate left it, which may be the backup server.
            string downloadUrl = ServerUrl + "/FileVersion/DownLoad";

            //并发下载：以有限并行度下载更新文件
            var failedFiles = new ConcurrentQueue<string>();
            // At most four files download at once; each one reports progress to
            // UpdateDownloadPersent from its own thread.
            var parallelOptions = new ParallelOptions { MaxDegreeOfParallelism = 4 };
            Parallel.ForEach(needUpdateFiles, parallelOptions, downfile =>
            {
                // With several files in flight, the label shows whichever file started last.
                this.Dispatcher.BeginInvoke(new Action(() => { currDownloadFile.Content = downfile.FileRelativePath; }));
                // Only DownloadResult.Failed counts as failure; any other result goes on to the
                // timestamp step.
                if (baselib.WebapiHelp.DownLoadFile(downloadUrl, UniqueName, downfile.FileRelativePath, DownLoadDirectory, UpdateDownloadPersent, downfile.FileSize, downfile) == baselib.DownloadResult.Failed)
                {
                    failedFiles.Enqueue(downfile.FileRelativePath);
                    baselib.LogHelper.WriteError("下载文件失败：" + downfile.FileRelativePath, new System.Exception("DownLoadFile 返回 Failed"));
                    return;
                }
                try
                {
                    FileInfo fileInfo = new FileInfo(DownLoadDirectory + "\\" + downfile.FileRelativePath);
                    // Copies the manifest time to all three timestamps; a failure here also marks
                    // the file as failed.
                    fileInfo.LastAccessTime = downfile.LastUpdateTime;
                    fileInfo.CreationTime = downfile.LastUpdateTime;
                    fileInfo.LastWriteTime = downfile.LastUpdateTime;
                }
                catch (Exception e)
                {
                    failedFiles.Enqueue(downfile.FileRelativePath);
                    baselib.LogHelper.WriteError("回写文件时间戳失败：" + downfile.FileRelativePath, e);
                }
            });

            // Any failure stops before verification and install. The re-enabled button retries the
            // whole list with progress reset to zero.
            if (!failedFiles.IsEmpty)
            {
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    lbattention.Content = "下载失败：" + string.Join("、", failedFiles) + "，请检查网络后重试";
                    updateBtn.IsEnabled = true;
                }));
                return;
            }

            //复核：内容级比对下载后本地文件是否真的等于待更新清单中的目标文件
            var badFiles = VerifyLocalFiles(needUpdateFiles);
            if (badFiles.Count > 0)
            {
                baselib.LogHelper.WriteError("下载内容复核不符：" + string.Join("、", badFiles), new System.Exception("VerifyLocalFiles failed"));
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    lbattention.Content = "以下文件与服务器版本不符，已保留待重新下载：" + string.Join("、", badFiles) + "，请点击重试";
                    updateBtn.IsEnabled = true;
                }));
                return;
            }

            // Runs on this worker thread and can block for up to five minutes while the installer
            // runs.
            var installed = StartMainProgram();

            if (!installed)
            {
                //安装失败时提醒用户退出占用程序，确认后再重试一次安装
                var retry = MessageBox.Show(
                    "自动安装未完成，常见原因是 Word/Excel/PowerPoint 仍在运行占用旧版文件。\r\n\r\n" +
                    "请先完全退出 Word/Excel/PowerPoint，然后点击“确定”自动重试安装一次；\r\n" +
                    "点击“取消”则稍后手动安装（安装包已保留在本地，无需重新下载）。",
                    "自动重试", MessageBoxButton.OKCancel, MessageBoxImage.Question);
                // Only one extra attempt is offered; a second failure falls through to the label
                // message below.
                if (retry == MessageBoxResult.OK)
                {
                    installed = StartMainProgram();
                }
            }

            if (!installed)
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    lbattention.Content = "自动安装未完成：请先完全退出 Word/Excel/PowerPoint，再以管理员身份运行 " + DownLoadDirectory + "\\" + StartExeName + " 重试，或到官网 https://www.suite-download.example 下载最新安装包";
                    updateBtn.IsEnabled = true;
                }));
                return;
            }
            else
            {
                //下载+安装均成功后，将服务端最新配置覆盖写入本地配置文件，后续启动才能正确计算增量差异
                if (!string.IsNullOrEmpty(_latestConfigJson))
                {
                    try
                    {
                        File.WriteAllText(ConfigFilePath, _latestConfigJson);
                    }
                    catch (Exception ex)
                    {
                        // A write failure is only logged; the update still counts as done and the
                        // window closes.
                        baselib.LogHelper.WriteError("同步本地更新配置失败", ex);
                    }
                }
            }

            this.Dispatcher.Invoke(new Action(() => { Close(); }));
        }

        /// <summary>
        /// 下载升级配置文件
        /// </summary>
        /// <param name="url">升级服务器地址</param>
        /// <param name="UniqueName">服务唯一名称</param>
        public bool DownLoadUpdateConfig(string url, string UniqueName)
        {
            // Example: server S and name N request S/FileVersion/getversion/N.
            url = url + "/FileVersion/getversion/" + UniqueName;

            Encoding encoding = Encoding.UTF8;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "Get";
            // GetResponse throws on error statuses, and CheckAutoUpdate catches that and tries the
            // backup server.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            if (response.StatusCode == HttpStatusCode.OK)
            {
                using (Stream stream = response.GetResponseStream())
                {
                    StreamReader reader = new StreamReader(stream);
                    string info = reader.ReadToEnd();
                    // The raw text is kept before parsing, so it is set even if parsing then
                    // fails; AutoUpdate writes it to disk only after an install.
                    _latestConfigJson = info;

                    try
                    {
                        // Returns true even when the body parses to null; CheckAutoUpdate checks
                        // tv for that.
                        tv = JsonConvert.DeserializeObject<baselib.TotalFileVersion>(info);
                        return true;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("下载" + UpdateConfigFile + "信息失败");
                        return false;
                    }


                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 立即更新
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Retries reuse the list from startup without repeating the check; the button stays
            // disabled until AutoUpdate re-enables it on failure.
            lbattention.Content = "正在更新程序，请耐心等待";
            updateBtn.IsEnabled = false;
            System.Threading.Tasks.Task.Run(() =>
            {
                AutoUpdate(needUpdateFiles);
            });
        }

        private bool StartMainProgram()
        {
            var newExePath = DownLoadDirectory + "\\" + StartExeName;

            // Returns false without a message when the installer is missing, leaving AutoUpdate's
            // retry prompt as the only notice.
            if (!File.Exists(newExePath))
            {
                return false;
            }

            try
            {
                //更改当前目录
                Directory.SetCurrentDirectory(DownLoadDirectory);
                var param = (Application.Current as App).Param;
                if (string.IsNullOrEmpty(param))
                {
                    // Used when no argument was given or the given one was empty.
                    param = "/quiet /norestart";
                }

                //启动新安装程序
                using (var p = new System.Diagnostics.Process())
                {
                    p.StartInfo.FileName = newExePath;
                    p.StartInfo.Arguments = param;
                    p.StartInfo.UseShellExecute = true;
                    // With UseShellExecute, the runas verb starts the installer elevated through a
                    // UAC prompt.
                    p.StartInfo.Verb = "runas";
                    try
                    {
                        p.Start();
                    }
                    catch (System.ComponentModel.Win32Exception wex) when (wex.NativeErrorCode == 1223)
                    {
                        //用户在 UAC 弹窗中拒绝提权（Windows Error 1223）
                        baselib.LogHelper.WriteError("用户拒绝了UAC提权（1223）", wex);
                        MessageBox.Show("自动安装需要管理员权限，请在弹窗中点击“是”以继续安装。\r\n若多次被拦截，请以管理员身份运行 " + newExePath + "，或到官网 https://www.suite-download.example 下载最新安装包。");
                        return false;
                    }

                    // Waits up to 300000 ms (5 × 60 × 1000).
                    if (!p.WaitForExit(5 * 60 * 1000))
                    {
                        //等待超时 → 终止子进程，安装判定为失败
                        try { p.Kill(); } catch { }
                        baselib.LogHelper.WriteError("setup.exe 安装超时（5分钟）", new System.Exception("WaitForExit timeout"));
                        MessageBox.Show("自动安装超时（5分钟未完成），请以管理员身份运行 " + newExePath + "，或到官网 https://www.suite-download.example 下载最新安装包。");
                        return false;
                    }

                    var exitCode = p.ExitCode;
                    baselib.LogHelper.WriteInfo(string.Format("setup.exe 安装结束，退出码：{0}", exitCode));

                    if (exitCode == 0 || exitCode == 3010)
                    {
                        //退出码 0 或 3010（安装成功但需重启）时再校验已注册版本与 msi 版本是否一致，识别未真正生效的安装
                        if (VerifyInstalled())
                        {
                            return true;
                        }
                        baselib.LogHelper.WriteInfo("安装结果校验未通过：msi 版本与系统已注册版本不一致，判定未安装成功");
                        MessageBox.Show("更新已下载但未检测到安装生效，请先完全退出 Word/Excel/PowerPoint 后，以管理员身份运行 " + newExePath + " 重试，或到官网 https://www.suite-download.example 下载最新安装包。");
                        return false;
                    }

                    // Other exit codes are mapped to a hint, and codes not listed get a generic
                    // text.
                    var hint = GetInstallErrorHint(exitCode);
                    MessageBox.Show(string.Format(
                        "自动安装未成功（错误码 {0}：{1}）。\r\n\r\n" +
                        "常见原因：\r\n" +
                        "1. 未以管理员身份安装（Windows 用户账户控制被拒绝）\r\n" +
                        "2. Word/Excel/PowerPoint 正在运行占用旧版文件\r\n" +
                        "3. 另一安装程序正在进行\r\n" +
                        "4. 安全软件拦截\r\n\r\n" +
                        "处理方式：先完全退出 Word/Excel/PowerPoint，再以管理员身份运行 {2}，或到官网 https://www.suite-download.example 下载最新安装包手动安装。",
                        exitCode, hint, newExePath));
                    return false;
                }
            }
            catch (Exception e)
            {
                //启动安装程序失败时给出提示
                baselib.LogHelper.WriteError("启动安装程序失败：" + newExePath, e);
                // Catches failures such as changing the directory or other start errors; declined
                // elevation is handled separately above.
                MessageBox.Show("启动自动安装失败：" + e.Message + "\r\n请以管理员身份运行 " + newExePath + "，或到官网 https://www.suite-download.example 下载最新安装包。");
                return false;
            }
        }

        /// <summary>
        /// 校验本次安装是否真正生效：
        /// 读 DownLoadDirectory\IxvoMex.msi 的 ProductVersion，与系统已注册的 DisplayVersion 比对，两者一致才视为安装成功。
        /// </summary>
        private bool VerifyInstalled()
        {
            try
            {
                // The package name is fixed and does not depend on StartExeName.
                var msiPath = DownLoadDirectory + "\\" + "IxvoMex.msi";
                if (!File.Exists(msiPath))
                {
                    baselib.LogHelper.WriteError("安装结果校验失败：未找到 " + msiPath, new System.Exception("msi not found"));
                    return false;
                }

                var msiVersion = ReadMsiProperty(msiPath, "ProductVersion");
                var installedVersion = GetInstalledDisplayVersion(InstalledProductCode);
                baselib.LogHelper.WriteInfo("安装结果校验：msi ProductVersion=" + msiVersion + "，已注册 DisplayVersion=" + installedVersion);

                // A missing value on either side counts as not installed.
                if (string.IsNullOrEmpty(msiVersion) || string.IsNullOrEmpty(installedVersion))
                {
                    return false;
                }
                // Exact text comparison, ignoring case, so "1.2.0" and "1.2" count as different.
                return string.Equals(msiVersion, installedVersion, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception ex)
            {
                baselib.LogHelper.WriteError("安装结果校验异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 通过 WindowsInstaller.Installer COM（late-bound）读取 msi 属性表中的指定属性值
        /// </summary>
        private string ReadMsiProperty(string msiPath, string property)
        {
            // Declared outside try so finally can release whichever COM objects were created
            // before a failure.
            object installer = null, database = null, view = null, record = null;
            try
            {
                //属性名只允许标识符字符，避免拼接进查询语句时被篡改
                if (property == null || !Regex.IsMatch(property, "^[A-Za-z_][A-Za-z0-9_.]*$"))
                {
                    return null;
                }
                // Late binding through the ProgID needs no interop reference; null means the class
                // is not registered on this machine.
                var t = Type.GetTypeFromProgID("WindowsInstaller.Installer");
                if (t == null)
                {
                    baselib.LogHelper.WriteError("获取 WindowsInstaller.Installer COM 类型失败", new Exception("ProgID not found"));
                    return null;
                }
                installer = Activator.CreateInstance(t);
                // OpenDatabase 模式：0 = 只读打开
                database = t.InvokeMember("OpenDatabase", System.Reflection.BindingFlags.InvokeMethod, null, installer, new object[] { msiPath, 0 });
                view = database.GetType().InvokeMember("OpenView", System.Reflection.BindingFlags.InvokeMethod, null, database,
                    new object[] { "SELECT Value FROM Property WHERE Property = '" + property + "'" });
                // Execute 传入空的参数记录
                var viewType = view.GetType();
                viewType.InvokeMember("Execute", System.Reflection.BindingFlags.InvokeMethod, null, view, new object[] { null });
                // Fetch yields null when no row has that property.
                record = viewType.InvokeMember("Fetch", System.Reflection.BindingFlags.InvokeMethod, null, view, null);
                if (record == null)
                {
                    return null;
                }
                // StringData with index 1 reads the first selected column, Value.
                return record.GetType().InvokeMember("StringData", System.Reflection.BindingFlags.GetProperty, null, record, new object[] { 1 }) as string;
            }
            catch (Exception ex)
            {
                baselib.LogHelper.WriteError("读取 msi 属性 " + property + " 失败", ex);
                return null;
            }
            finally
            {
                // Released in reverse order of creation; release errors are ignored so every
                // object gets its turn.
                foreach (var obj in new[] { record, view, database, installer })
                {
                    if (obj != null)
                    {
                        try { Marshal.FinalReleaseComObject(obj); } catch { }
                    }
                }
            }
        }

        /// <summary>
        /// 按产品代码读取已注册的显示版本（三个注册表视图）：
        /// HKCU（PerUser 安装）、HKLM 原生 Uninstall、HKLM WOW6432Node
        /// </summary>
        private string GetInstalledDisplayVersion(string productCode)
        {
            // The per-user key is checked first, then the native and 32-bit machine views; the
            // first non-empty value wins.
            foreach (var root in new[]
            {
                @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Uninstall",
                @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall",
                @"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall"
            })
            {
                try
                {
                    var value = Microsoft.Win32.Registry.GetValue(root + @"\" + productCode, "DisplayVersion", null) as string;
                    if (!string.IsNullOrEmpty(value))
                    {
                        return value;
                    }
                }
                catch (Exception ex)
                {
                    // A failing view is logged and the next one is tried; null means no view had a
                    // value.
                    baselib.LogHelper.WriteError("读取注册表 Uninstall 键失败：" + root, ex);
                }
            }
            return null;
        }

        private string GetInstallErrorHint(int exitCode)
        {
            switch (exitCode)
            {
                case 740: return "需要提升权限：未以管理员身份运行或用户账户控制被拒绝";
                case 1602: return "用户取消了安装";
                case 1603: return "安装期间发生致命错误（常见：权限不足、文件被占用、被安全软件拦截）";
                case 1618: return "另一个安装程序正在进行，请稍后重试";
                case 1619: return "找不到安装包 IxvoMex.msi";
                case 1620: return "无法打开安装包 IxvoMex.msi（文件可能损坏）";
                case 1622: return "无法打开安装日志文件";
                case 1633: return "当前操作系统平台不支持该安装包";
                case 3010: return "安装成功但需要重启计算机才能完成";
                default: return "未知错误，详见安装日志";
            }
        }

        /// <summary>
        /// 强制关闭启动程序
        /// </summary>
        private void ShutdownMainProgram()
        {
            // Drops the last four characters, the ".exe" suffix, since ProcessName has no
            // extension: "setup.exe" gives "setup".
            var name = this.StartExeName.Substring(0, this.StartExeName.Length - 4);
            var ProcessArray = Process.GetProcesses();
            foreach (var pro in ProcessArray)
            {
                //保证不关闭当前安装程序
                if (pro.ProcessName.ToUpper() == name.ToUpper())
                {
                    try
                    {
                        baselib.LogHelper.WriteInfo("ShutdownMainProgram " + name);
                        // WaitForExit has no timeout, so this blocks until each matching process
                        // has ended.
                        pro.Kill();
                        pro.WaitForExit();
                    }
                    catch (System.ComponentModel.Win32Exception Win32ExceptionHandle)
                    {
                        // An error for one process is shown, and the loop continues with the
                        // remaining processes.
                        MessageBox.Show(Win32ExceptionHandle.Message);
                    }
                    catch (InvalidOperationException InvalidOperation)
                    {
                        MessageBox.Show(InvalidOperation.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
