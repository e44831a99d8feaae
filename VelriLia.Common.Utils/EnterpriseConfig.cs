using System;

namespace VelriLia.Common.Utils;

/// <summary>
/// 企业部署配置
/// </summary>
public static class EnterpriseConfig
{
    /// <summary>
    /// 紧急模式令牌：不随产品发布，只能由宿主设置
    /// </summary>
    public static string EmergencyToken { get; set; }

    /// <summary>
    /// 紧急模式下沿用缓存验证状态的最长时间
    /// </summary>
    public static TimeSpan EmergencyMaxDuration { get; } = TimeSpan.FromMinutes(30);

    /// <summary>
    /// 紧急模式验证状态的缓存时间
    /// </summary>
    public static TimeSpan EmergencyCacheDuration { get; } = TimeSpan.FromMinutes(10);
}
