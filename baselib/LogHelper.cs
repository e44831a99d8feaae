/*
 * Wraps one log4net logger; the static constructor reads the running program's config once, before
 * the logger is fetched, so every write uses that setup.
 */
using System;
using log4net;

namespace baselib
{
    /// <summary>
    /// 日志助手：按运行程序的配置文件（log4net 节）配置一次
    /// </summary>
    public static class LogHelper
    {
        private static readonly ILog Log;

        static LogHelper()
        {
            log4net.Config.XmlConfigurator.Configure();
            Log = LogManager.GetLogger(typeof(LogHelper));
        }

        public static void WriteDebug(string msg)
        {
            Log.Debug(msg);
        }

        public static void WriteInfo(string msg)
        {
            Log.Info(msg);
        }

        public static void WriteError(string msg, Exception ex)
        {
            Log.Error(msg, ex);
        }
    }
}
