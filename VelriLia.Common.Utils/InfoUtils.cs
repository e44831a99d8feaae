/*
 * Fetches product configuration and checks user authorization against a web service, recording the
 * results in the shared AppInfo state. AutoRetryGetProductInfo loads product info and can redirect
 * AppInfo's interface URLs to backup addresses. VerifyUserRetry wraps VerifyUser in a Polly
 * policy, and VerifyUser calls FetchLoginInfo to post the credentials and interpret the server's
 * code. When VerifyUser catches a TimeoutException for an account whose AccessType is "1", it
 * falls back to VerifyUserRetryPrivite, which consults two entries in the process-wide
 * MemoryCache. VerifyUser reports failures through message boxes and returns false instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.Caching;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Polly;

namespace VelriLia.Common.Utils;

/// <summary>
/// 产品配置工具类
/// </summary>
public class InfoUtils
{
    // 验证状态缓存
    private static readonly ObjectCache _cache = MemoryCache.Default;

    /// <summary>
    /// 自动重试获取产品信息（最多尝试6次）
    /// </summary>
    /// <returns></returns>
    public static async Task<ProductInfo> AutoRetryGetProductInfo()
    {
        // Stays null when all six attempts fail, and callers receive that null.
        ProductInfo info = null;

        // Attempts run back to back with no delay, and the loop stops at the first success.
        for (var retry = 0; retry < 6; retry++)
        {
            try
            {
                // WebInterfaceUrl is used as a format string, with {0} filled by Product and {1}
                // by InterfaceKey. After a success has swapped in BackupUrl, later calls format
                // the backup address with the same arguments.
                var infoUrl = string.Format(AppInfo.WebInterfaceUrl, AppInfo.Product, AppInfo.InterfaceKey);
                // Uses GetAsync's 3-second default, so six failed requests spend at most about 18
                // seconds waiting on timeouts.
                var content = await HttpHelper.GetAsync(infoUrl);
                // An empty body deserializes to null; the BackupUrl read below then throws, the
                // catch swallows it, and the loop tries again.
                info = JsonConvert.DeserializeObject<ProductInfo>(content);

                //切换到备用地址
                if (!string.IsNullOrEmpty(info.BackupUrl))
                {
                    // Rewrites shared configuration, so every later reader of WebInterfaceUrl,
                    // including VerifyUserRetry, targets the backup address.
                    AppInfo.WebInterfaceUrl = info.BackupUrl;
                    AppInfo.WebAddUrl = info.BackupAddUrl;
                }

                Log4NetUtil.Info("从服务端获取产品信息 --成功");
                break;
            }
            catch
            {
                // 继续重试
            }
        }

        return info;
    }


    /// <summary>
    /// 验证用户有效性
    /// </summary>
    /// <param name="webUrl">web接口地址</param>
    /// <param name="isRefresh">是否获取最新的用户信息</param>
    /// <param name="isBackup">是否到备用地址验证</param>
    /// <param name="timeout">请求超时时间</param>
    /// <returns></returns>
    public static async Task<bool> VerifyUser(string webUrl, bool isRefresh, bool isBackup = false,
        int timeout = 8)
    {
        try
        {
            // FetchLoginInfo returns null both when the request or parsing fails and when the body
            // deserializes to nothing.
            var val = await FetchLoginInfo(webUrl, timeout);

            if (val == null)
            {
                // On a null result the stored login name is cleared only when a refresh was
                // requested; otherwise the previous name survives.
                if (isRefresh)
                {
                    AppInfo.LocalData.LoginName = "";
                }

                return false;
            }

            // Any answer whose ok is false clears the login name, whatever isRefresh is.
            if (!val.IsValid)
            {
                AppInfo.LocalData.LoginName = "";
                return false;
            }

            //保存用户信息
            SaveLoginInfo(val.LoginInfo);

            return true;
        }
        catch (TimeoutException ex)
        {
            // Removing the cached state makes VerifyUserRetryPrivite skip its cached-result
            // shortcut and write fresh entries.
            ClearVerificationCache();

            //使用已登录账号模式
            if (AppInfo.LocalData.AccessType == "1")
            {
                // VerifyUserRetryPrivite contains no await, so its task is already complete and
                // .Result returns at once.
                var state = VerifyUserRetryPrivite().Result;

                Log4NetUtil.Error($"已授权模式，设为本地网络状态");
                //设置为本地模式
                AppInfo.NetState = false;

                // In this branch NetState ends false whatever VerifyUserRetryPrivite returned.
                return state;
            }


            // For any other AccessType the user sees the URL and the timeout in seconds, and
            // verification fails.
            MessageBoxDialogUtils.Error2("Copilot 访问失败！\n\n提示信息：\n\n" +
                                         $"连接网站 {webUrl}（验证用户信息）接口时 {timeout} 秒超时，请检查网络连接和访问地址是否正确。\n\n错误原因：{ex.Message}。");
            return false;
        }
        catch (Exception ex)
        {
            // Any other exception shows a generic message and fails verification.
            MessageBoxDialogUtils.Error2(
                "Copilot 访问失败！\n\n提示信息：\n\n" +
                $"连接网站 {webUrl}（验证用户信息）接口时发生错误，请检查网络连接和访问地址是否正确。\n\n错误原因：{ex.Message}。");

            return false;
        }
    }

    /// <summary>
    /// 自动加载本地信息
    /// </summary>
    public static LocalData LoadLocalData()
    {
        // Only the product name and version come from AppInfo; the other LocalData fields keep
        // their defaults.
        var info = new LocalData { ProductName = AppInfo.ProductName, Version = AppInfo.Version };

        return info;
    }

    /// <summary>
    /// 获取用户信息
    /// </summary>
    /// <returns></returns>
    private static async Task<LoginCheckResult> FetchLoginInfo(string webUrl, int timeout)
    {
        try
        {
            // Fields are joined with ampersands, giving product=P&apiKey=K&token=T for values P, K
            // and T.
            var data = $"product={AppInfo.Product}&apiKey={AppInfo.InterfaceKey}&token={AppInfo.ServerToken}";
            // Because of ConfigureAwait(false), the rest of this method, including the message
            // boxes below, may run on a thread-pool thread.
            var content = await HttpHelper.PostAsync(webUrl, data, timeout).ConfigureAwait(false);
            var response = JsonConvert.DeserializeObject<ApiResponse>(content);

            if (response == null)
            {
                return null;
            }

            // Logs the whole parsed response.
            Log4NetUtil.Info($"用户信息：{JsonConvert.SerializeObject(response)}");

            //网络状态
            AppInfo.NetState = response.Network;

            // The same body is parsed a second time as UserLoginInfo, separately from
            // ApiResponse.User.
            var result = new LoginCheckResult
            {
                IsValid = response.Ok,
                LoginInfo = JsonConvert.DeserializeObject<UserLoginInfo>(content)
            };

            // Each branch below returns result with IsValid false and differs only in the message
            // shown. InvalidToken shows none.
            if (response.Ok)
            {
                return result;
            }

            if (response.Code == "InvalidToken")
            {
                return result;
            }

            if (response.Code == "Expired")
            {
                MessageBoxDialogUtils.Error2(
                    $"访问失败！\n\n提示信息：\n\n用户 {AppInfo.LocalData.LoginName}  的访问权限已过期\n" +
                    "请联系贵公司的IT管理员，开通相应账号的权限，然后重启 Word 应用程序。\n\n");
                return result;
            }

            // "Disabled" and "Invalid" show the same text.
            if (response.Code == "Disabled")
            {
                MessageBoxDialogUtils.Error2(
                    $"访问失败！\n\n提示信息：\n\n用户 {AppInfo.LocalData.LoginName}  的访问权限已被禁用\n\n" +
                    "请联系贵公司的IT管理员，开通相应账号的权限，然后重启 Word 应用程序。");
                return result;
            }

            if (response.Code == "Upgrade")
            {
                MessageBoxDialogUtils.Error2(
                    $"访问失败！\n\n提示信息：\n\n该账号的" +
                    $"{LanguageUtil.GetString("aiCreation")}功能权限已过期或禁用\n\n需要升级为Pro+，请联系你们单位的管理员升级。");
                return result;
            }

            if (response.Code == "Invalid")
            {
                MessageBoxDialogUtils.Error2(
                    $"访问失败！\n\n提示信息：\n\n用户 {AppInfo.LocalData.LoginName}  的访问权限已被禁用\n\n" +
                    "请联系贵公司的IT管理员，开通相应账号的权限，然后重启 Word 应用程序。");
                return result;
            }


            // Any other code, null included, falls through to this generic message.
            MessageBoxDialogUtils.Error2(
                "Copilot 访问失败！\n\n提示信息：\n\n" +
                $"用户 {AppInfo.LocalData.LoginName} 非有效账号，请在平台（WPS AI丨WPS超级助手 - WPS 301 版）中，输入正确的验证信息后，再使用 WPS office ChatGPT。");

            return result;
        }
        catch
        {
            // Request, timeout and JSON exceptions all end here, so the caller gets null and no
            // message is shown.
            return null;
        }
    }

    /// <summary>
    /// Ignores value and returns today's local date at midnight.
    /// </summary>
    private static DateTime GetDate(string value)
    {
        return DateTime.Today.Date;
    }

    /// <summary>
    /// LoginName is read back through AppInfo.UserLoginInfo, so a null info throws after
    /// AppInfo.UserLoginInfo has already been set to null. VerifyUser's general catch then shows
    /// the error.
    /// </summary>
    private static void SaveLoginInfo(UserLoginInfo info)
    {
        AppInfo.UserLoginInfo = info;
        AppInfo.LocalData.LoginName = AppInfo.UserLoginInfo.LoginName;
    }

    /// <summary>
    /// Free accounts get AccessType "2" and all others "1"; "1" is the value VerifyUser and
    /// VerifyUserRetryPrivite test.
    /// </summary>
    private static void UpdateLocalData(UserLoginInfo info)
    {
        AppInfo.LocalData.VipType = info.VipType;

        AppInfo.LocalData.Usage = info.Usage;

        AppInfo.LocalData.AccessType = info.IsFree ? "2" : "1";
    }

    private static string GetLoginName()
    {
        return AppInfo.LocalData.LoginName;
    }

    public static void ClearVerificationCache()
    {
        // Removing a missing key returns null and changes nothing.
        _cache.Remove("verification_state");
    }


    /// <summary>
    /// 验证用户 - 紧急模式降级
    /// </summary>
    public static async Task<bool> VerifyUserRetryPrivite()
    {
        // 紧急模式降级 --已授权情况下降为本地模式
        if (AppInfo.ServerToken == EnterpriseConfig.EmergencyToken)
        {
            //已授权情况下降为本地模式
            if (AppInfo.LocalData.AccessType == "1")
            {
                // With the emergency token and AccessType "1", the method succeeds at once in
                // local mode and leaves the cache untouched. VerifyUser calls it only for
                // AccessType "1", so that call always takes this path when the token matches.
                AppInfo.NetState = false;

                return true;
            }

            // Other access types are marked online and limited through the cache.
            AppInfo.NetState = true;
            // 短时间限制
            var lastFailureKey = "verification_failure_time";
            // Holds the UTC time emergency mode was last entered; the entry expires after 30
            // minutes.
            var lastFailure = _cache.Get(lastFailureKey);

            // Within EmergencyMaxDuration of that time a cached state is reused without refreshing
            // the timestamp. Because the timestamp expires after 30 minutes, a duration longer
            // than 30 minutes acts like 30.
            if (lastFailure != null &&
                (DateTime.UtcNow - (DateTime)lastFailure) < EnterpriseConfig.EmergencyMaxDuration)
            {
                // 使用缓存状态
                var cachedState = _cache.Get("verification_state");
                // ClearVerificationCache removes this key, so after a timeout in VerifyUser this
                // check finds nothing and the method continues.
                if (cachedState != null)
                {
                    return (bool)cachedState;
                }
            }

            // 进入紧急模式
            _cache.Set(lastFailureKey, DateTime.UtcNow, DateTimeOffset.UtcNow.AddMinutes(30));

            // The stored state is always true and expires after EmergencyCacheDuration. AddMinutes
            // takes a double, so fractional minutes are kept.
            _cache.Set("verification_state", true,
                DateTimeOffset.UtcNow.AddMinutes(EnterpriseConfig.EmergencyCacheDuration.TotalMinutes));
            return true;
        }

        // Any other token fails without touching NetState or the cache.
        return false;
    }


    /// <summary>
    /// 验证用户 - 带重试（最多重试6次）
    /// </summary>
    public static async Task<bool> VerifyUserRetry(bool isFree = false, bool isRefresh = false,
        int timeout = 8)
    {
        // Retries when VerifyUser throws or returns false: up to 6 retries after the first call,
        // so at most 7 calls with a 1-second wait before each retry. VerifyUser catches its own
        // exceptions, so a false result is what triggers retries here.
        var retryPolicy = Policy<bool>
            .Handle<Exception>(ex =>
            {
                // Every handled exception resets WebLogInit before the next attempt.
                AppInfo.WebLogInit = false;
                return true;
            })
            .OrResult(false)
            .WaitAndRetryAsync(6, retryAttempt =>
            {
                var delay = TimeSpan.FromSeconds(1);
                Log4NetUtil.Info($"在验证失败，第{retryAttempt}次进行重试");

                // Starts a product-info refresh that may switch WebInterfaceUrl to the backup
                // address. The call is not awaited, so it runs alongside the 1-second wait.
                AutoRetryGetProductInfo();

                return delay;
            });

        // The lambda reads AppInfo.WebInterfaceUrl on every attempt, so later attempts use any
        // backup URL set in between.
        return await retryPolicy.ExecuteAsync(() =>
            VerifyUser(AppInfo.WebInterfaceUrl, isRefresh, false, timeout));
    }

    /// <summary>
    /// 获取Temp列表
    /// </summary>
    /// <returns></returns>
    public static async Task<List<PromptTemp>> GetPormptTemp(string wUrl, string product = "WordGpt")
    {
        // Placeholders {0} and {1} in wUrl are filled with product and InterfaceKey after
        // GetPormpt is appended. A literal brace in wUrl makes string.Format throw
        // FormatException.
        var webUrl = wUrl + "GetPormpt";
        var infoUrl = string.Format(webUrl, product, AppInfo.InterfaceKey);
        // There is no catch here, so request failures and non-success statuses reach the caller as
        // exceptions.
        var content = await HttpHelper.GetAsync(infoUrl);

        return DeserializePromptTemp(content);
    }


    private static List<PromptTemp> DeserializePromptTemp(string content)
    {
        // An empty body yields null.
        return JsonConvert.DeserializeObject<List<PromptTemp>>(content);
    }


    /// <summary>
    /// 用户验证结果
    /// </summary>
    private class LoginCheckResult
    {
        /// <summary>
        /// 用户登录信息
        /// </summary>
        public UserLoginInfo LoginInfo { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        public bool IsValid { get; set; }
    }


    /// <summary>
    /// 返回信息
    /// </summary>
    private class ApiResponse
    {
        /// <summary>
        /// 是否有效
        /// </summary>
        [JsonProperty("ok")]
        public bool Ok { get; set; }

        /// <summary>
        /// 代码
        /// </summary>
        [JsonProperty("code")]
        public string Code { get; set; }

        /// <summary>
        /// 网络状态（0：本地；1：联网）
        /// </summary>
        [JsonProperty("network")]
        public bool Network { get; set; }

        /// <summary>
        /// 用户数据
        /// </summary>
        [JsonProperty("user")]
        public VipUserInfo User { get; set; }
    }

    /// <summary>
    /// VipExpireAt stays the raw JSON string; deserialization parses no date from it.
    /// </summary>
    private class VipUserInfo
    {
        /// <summary>
        /// 是否VIP/Pro+
        /// </summary>
        [JsonProperty("isVip")]
        public bool IsVip { get; set; }

        /// <summary>
        /// VIP有效日期
        /// </summary>
        [JsonProperty("vipExpireAt")]
        public string VipExpireAt { get; set; }

        /// <summary>
        /// 使用量
        /// </summary>
        [JsonProperty("usage")]
        public int Usage { get; set; }
    }
}
