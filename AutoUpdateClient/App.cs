/*
 * Splits the single startup argument into an installer argument string and an executable name.
 * Once startup fires, it registers three process-wide handlers that log exceptions nobody caught.
 * Exceptions on the UI thread are marked handled so the window keeps running. Unobserved task
 * exceptions are marked observed. Exceptions from other threads are only logged.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;

namespace AutoUpdateClient
{
    public partial class App : Application
    {
        /// <summary>
        /// Passed as installer arguments by MainWindow.StartMainProgram; null when no argument was
        /// given, in which case quiet no-restart switches are used there.
        /// </summary>
        public string Param;
        /// <summary>
        /// Set only when the argument contains a semicolon; MainWindow then uses it instead of its
        /// configured executable name.
        /// </summary>
        public string StartExeName;

        public App(string param = null)
        {
            if (param!=null)
            {
                // Example: "/passive;setup" gives Param "/passive" and StartExeName "setup.exe";
                // any parts after the second are ignored.
                var arg = param.Split(';');
                if (arg.Count()>1)
                {
                    Param = arg[0];
                    StartExeName = arg[1] + ".exe";
                }
                else
                {
                    // Without a semicolon the whole argument is the installer argument and
                    // StartExeName stays null.
                    Param = param;
                }
            }

            //UI初始化完成时触发
            base.Startup += App_Startup;
        }

        /// <summary>
        /// UI初始化完成时触发
        /// </summary>
        private void App_Startup(object sender, StartupEventArgs e)
        {
            //UI线程未捕获异常处理事件（UI主线程）
            this.DispatcherUnhandledException += App_DispatcherUnhandledException;

            //后台线程未捕获异常处理事件
            System.Threading.Tasks.TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;

            //非UI线程未捕获异常处理事件(例如自己创建的一个子线程)
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
        }

        #region 全局捕获异常事件

        /// <summary>
        /// UI线程未捕获异常处理事件（UI主线程）
        /// </summary>
        void App_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            try
            {
                //处理完后，我们需要将Handler=true表示已此异常已处理过
                e.Handled = true;
                baselib.LogHelper.WriteError("捕获未处理异常:", e.Exception);
            }
            catch (Exception ex)
            {
                // Reached only if logging the original exception throws.
                baselib.LogHelper.WriteError("程序发生致命错误，将终止，请联系运营商！", ex);
            }

        }

        /// <summary>
        /// 非UI线程未捕获异常处理事件(例如自己创建的一个子线程)
        /// </summary>
        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            StringBuilder str = new StringBuilder();

            // IsTerminating is true when the runtime will end the process after this handler
            // returns; the logged text then gets a fatal-error prefix.
            if (e.IsTerminating)
            {
                str.Append("程序发生致命错误，将终止，请联系运营商！\n");
            }
            str.Append("捕获未处理异常：");

            // ExceptionObject is typed as object and need not be an Exception, so other values are
            // appended by their string form.
            if (e.ExceptionObject is Exception)
            {
                str.Append(((Exception)e.ExceptionObject).Message + ((Exception)e.ExceptionObject).StackTrace);
            }
            else
            {
                str.Append(e.ExceptionObject);
            }
            baselib.LogHelper.WriteDebug(str.ToString());
        }

        /// <summary>
        /// 后台线程未捕获异常处理事件
        /// </summary>
        void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            baselib.LogHelper.WriteError("捕获线程内未处理异常：", e.Exception);
            // Marking the exception observed keeps the runtime from escalating it when the faulted
            // task is finalized.
            e.SetObserved();
        }

        #endregion
    }
}
