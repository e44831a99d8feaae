/*
 * Static properties hold the product, endpoint, network and user state for the whole process, and
 * the classes below carry product information, locally saved data, login results and prompt
 * templates. Nothing here checks or saves values, so each property keeps whatever its last setter
 * wrote.
 */
namespace VelriLia.Common.Utils;

/// <summary>
/// 运行时产品信息，由宿主加载项启动时设置
/// </summary>
public static class AppInfo
{
    /// <summary>
    /// 产品信息接口地址（格式串：{0} 产品，{1} 接口密钥）
    /// </summary>
    public static string WebInterfaceUrl { get; set; }

    /// <summary>
    /// 附加接口地址（格式串：{0} 产品，{1} 接口密钥）
    /// </summary>
    public static string WebAddUrl { get; set; }

    public static string Product { get; set; }

    public static string InterfaceKey { get; set; }

    /// <summary>
    /// Starts as an empty string, while the other string properties here stay null until a caller
    /// sets them.
    /// </summary>
    public static string ServerToken { get; set; } = "";

    public static string ProductName { get; set; }

    public static string Version { get; set; }

    /// <summary>
    /// 网络状态（false：本地；true：联网）
    /// </summary>
    public static bool NetState { get; set; }

    public static bool WebLogInit { get; set; }

    /// <summary>
    /// Null until assigned, as is UserLoginInfo, so reading their fields before then throws
    /// NullReferenceException.
    /// </summary>
    public static LocalData LocalData { get; set; }

    public static UserLoginInfo UserLoginInfo { get; set; }
}

/// <summary>
/// 服务端返回的产品信息
/// </summary>
public class ProductInfo
{
    public string BackupUrl { get; set; }

    public string BackupAddUrl { get; set; }
}

/// <summary>
/// 本地保存的用户与产品数据
/// </summary>
public class LocalData
{
    public string ProductName { get; set; }

    public string Version { get; set; }

    public string LoginName { get; set; }

    /// <summary>
    /// 访问类型（1：已授权；2：免费）
    /// </summary>
    public string AccessType { get; set; }

    public string VipType { get; set; }

    public int Usage { get; set; }
}

/// <summary>
/// 用户验证返回的登录信息
/// </summary>
public class UserLoginInfo
{
    public string LoginName { get; set; }

    public string VipType { get; set; }

    public int Usage { get; set; }

    public bool IsFree { get; set; }
}

/// <summary>
/// 提示词模板
/// </summary>
public class PromptTemp
{
    public string Name { get; set; }

    public string Prompt { get; set; }
}
