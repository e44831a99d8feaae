/*
 * Hosts a WebView2 browser lazily inside a WPF user control, showing a transparent placeholder
 * until the control is loaded and visible and has HTML or URL content. Loading, becoming visible
 * and changes to either content property all queue EnsureInitializedAsync at Loaded priority. That
 * method mounts the WebView2 under a semaphore, initializes its core with a shared environment,
 * then applies settings, attaches handlers, sets _coreReady and navigates. The
 * InitializationCompleted event runs the same setup, and the shared _coreReady flag makes the
 * setup run only once. Disposal, on Unloaded or through DisposeWebViewForHost, is one-way: after
 * it this instance never creates another WebView2.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace IxvoMex.Chat.UI
{
    public class CustomWebControl : UserControl
    {
        private readonly Border _placeholder;
        private WebView2? _webView2;
        /// <summary>
        /// One-slot semaphore that serializes the mount step, so two queued initializations cannot
        /// both create a WebView2.
        /// </summary>
        private readonly SemaphoreSlim _mountLock = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Set once settings, handlers and the first content have been applied; DisposeWebViewCore
        /// clears it.
        /// </summary>
        private bool _coreReady;
        private bool _handlersAttached;
        private bool _initCompletedSubscribed;
        /// <summary>
        /// Guards _webViewDisposed so the dispose body runs at most once, even when called from two
        /// threads.
        /// </summary>
        private readonly object _disposeGate = new object();
        private bool _webViewDisposed;

        /// <summary>
        /// Root layout: placeholder by default to avoid triggering WebView2 onnectHost/composition in Chat's WPF visual tree on load
        /// </summary>
        private readonly Grid _rootGrid = new Grid();

        /// <summary>
        /// At first the grid holds only the placeholder; EnsureWebView2InVisualTree swaps the
        /// browser in later.
        /// </summary>
        public CustomWebControl()
        {
            _placeholder = new Border
            {
                Background = Brushes.Transparent,
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch
            };
            _rootGrid.Children.Add(_placeholder);
            Content = _rootGrid;

            Loaded += CustomWebControl_Loaded;
            Unloaded += CustomWebControl_Unloaded;
            IsVisibleChanged += CustomWebControl_IsVisibleChanged;
        }

        /// <summary>
        /// 内部 WebView2 实例（仅应用内小窗等直接使用；Chat.UI 请使用 DisposeWebViewForHost）
        /// </summary>
        public WebView2? Browser => _webView2;

        private void CustomWebControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Only the first Loaded triggers initialization; after that, visibility and content
            // changes schedule it.
            Loaded -= CustomWebControl_Loaded;
            ScheduleInitialize(false);
        }

        /// <summary>
        /// Exceptions are swallowed here. Unloaded disposes for good, so a control that is loaded
        /// again later stays on the placeholder.
        /// </summary>
        private async void CustomWebControl_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                await DisposeWebViewForHostAsync().ConfigureAwait(true);
            }
            catch
            {
                // ignore
            }
        }

        private void CustomWebControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The event fires on both show and hide; only becoming visible schedules
            // initialization.
            if (IsVisible)
                ScheduleInitialize(false);
        }

        /// <summary>
        /// 在宿主控件（Chat.UI）即将卸载前调用，销毁 WebView2，避免 Host.Dispose 仍监听带渲染历史的尺寸变化而崩溃
        /// </summary>
        public void DisposeWebViewForHost()
        {
            // On the UI thread the dispose runs inline; from another thread Dispatcher.Invoke
            // blocks the caller until it finishes.
            if (Dispatcher.CheckAccess())
            {
                DisposeWebViewCore();
                return;
            }

            Dispatcher.Invoke(DisposeWebViewCore);
        }

        /// <summary>
        /// 异步版本：与 WebView2 本体销毁等协调；主线程上会阻塞式执行（ConfigureAwait(true)）
        /// </summary>
        public Task DisposeWebViewForHostAsync()
        {
            if (Dispatcher.CheckAccess())
            {
                DisposeWebViewCore();
                return Task.CompletedTask;
            }

            // From a background thread the dispose is queued at Normal priority, and the returned
            // task completes from the dispatcher once it has run.
            var tcs = new TaskCompletionSource<object>();
            Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
            {
                try
                {
                    DisposeWebViewCore();
                    tcs.TrySetResult(null!);
                }
                catch (Exception ex)
                {
                    tcs.TrySetException(ex);
                }
            }));
            return tcs.Task;
        }

        private void DisposeWebViewCore()
        {
            try
            {
                // The flag is set first, under the lock, so repeated or concurrent calls return at
                // once.
                lock (_disposeGate)
                {
                    if (_webViewDisposed)
                        return;
                    _webViewDisposed = true;
                }

                // Unhooking these control events stops later Loaded, Unloaded or visibility
                // changes from scheduling a new initialization.
                Unloaded -= CustomWebControl_Unloaded;
                Loaded -= CustomWebControl_Loaded;
                IsVisibleChanged -= CustomWebControl_IsVisibleChanged;

                // This must run while _webView2 is still set, because DetachCoreHandlers reaches
                // the core through it.
                DetachCoreHandlers();
                if (_webView2 != null)
                {
                    _webView2.CoreWebView2InitializationCompleted -= WebView2_CoreWebView2InitializationCompleted;
                    try
                    {
                        if (_webView2.CoreWebView2 != null)
                            _webView2.CoreWebView2.Navigate("about:blank");
                    }
                    catch
                    {
                        // ignore
                    }

                    // The placeholder is put back before Dispose, so the disposed browser is no
                    // longer in the grid.
                    _rootGrid.Children.Clear();
                    _rootGrid.Children.Add(_placeholder);
                    _webView2.Dispose();
                    _webView2 = null;
                }

                // These flags are reset, but _webViewDisposed stays true, so
                // EnsureWebView2InVisualTree still refuses to build a new browser.
                _coreReady = false;
                _handlersAttached = false;
                _initCompletedSubscribed = false;
            }
            catch
            {
                // ignore
            }
        }

        private void DetachCoreHandlers()
        {
            // Returns without doing anything if no handlers were attached or the core is gone.
            if (!_handlersAttached || _webView2?.CoreWebView2 is not { } coreWebView2)
                return;
            coreWebView2.ContextMenuRequested -= Core_ContextMenuRequested;
            coreWebView2.NewWindowRequested -= Core_NewWindowRequested;
            _handlersAttached = false;
        }

        private static void Core_ContextMenuRequested(object sender, CoreWebView2ContextMenuRequestedEventArgs args)
        {
            // Every context menu request is marked handled, so none is shown; ApplyCoreSettings
            // also turns the default menus off.
            args.Handled = true;
        }

        private void Core_NewWindowRequested(object sender, CoreWebView2NewWindowRequestedEventArgs args)
        {
            // A new-window request never opens a WebView window; a non-empty target URI goes to
            // StartBrowser instead.
            args.Handled = true;
            if (!string.IsNullOrEmpty(args.Uri))
                VelriLia.Common.Utils.CommonUtils.StartBrowser(args.Uri);
        }

        private void ScheduleInitialize(bool ignoreVisibility)
        {
            // Loaded priority defers the call until after layout. The returned task is discarded.
            Dispatcher.BeginInvoke(new Action(() => _ = EnsureInitializedAsync(ignoreVisibility)),
                DispatcherPriority.Loaded);
        }

        private bool HasDisplayContent()
        {
            // Whitespace-only values count as no content. For example, HtmlContent " " with no URL
            // does not trigger initialization.
            return !string.IsNullOrWhiteSpace(HtmlContent) || !string.IsNullOrWhiteSpace(UrlContent);
        }

        private void EnsureWebView2InVisualTree()
        {
            // Once disposed, no new WebView2 is created (content changes and captures included).
            if (_webView2 != null || _webViewDisposed)
                return;

            _webView2 = new WebView2
            {
                ZoomFactor = 1,
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch
            };

            // Keeps the event from being subscribed more than once per instance.
            if (!_initCompletedSubscribed)
            {
                _initCompletedSubscribed = true;
                _webView2.CoreWebView2InitializationCompleted += WebView2_CoreWebView2InitializationCompleted;
            }

            _rootGrid.Children.Clear();
            _rootGrid.Children.Add(_webView2);
        }

        private void WebView2_CoreWebView2InitializationCompleted(
            object? sender,
            CoreWebView2InitializationCompletedEventArgs e)
        {
            if (!e.IsSuccess)
                return;
            // The post-await path in EnsureInitializedAsync may already have done this setup; this
            // check stops it from being repeated.
            if (_coreReady)
                return;

            ApplyCoreSettings();
            AttachHandlersOnce();
            _coreReady = true;
            ApplyContent();
        }

        private void ApplyCoreSettings()
        {
            // Does nothing if the core is not yet available.
            if (_webView2?.CoreWebView2 is not { } coreWebView2)
                return;
            var settings = coreWebView2.Settings;
            settings.IsStatusBarEnabled = false;
            settings.AreDefaultContextMenusEnabled = false;
        }

        private async Task EnsureInitializedAsync(bool ignoreVisibility)
        {
            // The cheap checks run before taking the lock. They are repeated inside because state
            // can change while waiting. ignoreVisibility lets a capture initialize a hidden
            // control.
            if (_coreReady)
                return;
            if (!HasDisplayContent())
                return;
            if (!IsLoaded)
                return;
            if (!ignoreVisibility && (!IsVisible || Visibility != Visibility.Visible))
                return;

            await _mountLock.WaitAsync().ConfigureAwait(true);
            try
            {
                if (_coreReady)
                    return;
                if (!HasDisplayContent())
                    return;
                if (!ignoreVisibility && (!IsVisible || Visibility != Visibility.Visible))
                    return;

                EnsureWebView2InVisualTree();
            }
            finally
            {
                _mountLock.Release();
            }

            // The lock is released before the slow core initialization. The _coreReady check after
            // the await keeps the setup to one pass.
            if (_coreReady || _webView2 == null)
                return;

            try
            {
                // All instances use one environment from the shared manager.
                var env = await VelriLia.Common.WebView2EnvironmentManager.GetEnvironmentAsync().ConfigureAwait(true);
                await _webView2.EnsureCoreWebView2Async(env).ConfigureAwait(true);
                if (!_coreReady && _webView2.CoreWebView2 != null)
                {
                    ApplyCoreSettings();
                    AttachHandlersOnce();
                    _coreReady = true;
                    ApplyContent();
                }
            }
            catch
            {
                // ignore
            }
        }

        /// <summary>
        /// The flag prevents a second subscription, which would make each handler fire twice.
        /// </summary>
        private void AttachHandlersOnce()
        {
            if (_handlersAttached || _webView2 == null || _webView2.CoreWebView2 == null)
                return;
            _handlersAttached = true;
            var coreWebView2 = _webView2.CoreWebView2;
            coreWebView2.ContextMenuRequested += Core_ContextMenuRequested;
            coreWebView2.NewWindowRequested += Core_NewWindowRequested;
        }

        private void ApplyContent()
        {
            // Does nothing until the core exists; initialization calls this again once it is
            // ready.
            if (_webView2?.CoreWebView2 == null)
                return;

            // HTML takes precedence: with both properties set, only the HTML is shown and
            // UrlContent is ignored.
            if (!string.IsNullOrEmpty(HtmlContent))
            {
                _webView2.NavigateToString(HtmlContent);
            }
            else if (!string.IsNullOrEmpty(UrlContent))
            {
                _webView2.CoreWebView2.Navigate(UrlContent);
            }
        }

        /// <summary>
        /// Both content properties share one change callback.
        /// </summary>
        public static readonly DependencyProperty HtmlContentProperty =
            DependencyProperty.Register(
                nameof(HtmlContent),
                typeof(string),
                typeof(CustomWebControl),
                new PropertyMetadata(null, OnHtmlOrUrlContentChanged));

        public static readonly DependencyProperty UrlContentProperty =
            DependencyProperty.Register(
                nameof(UrlContent),
                typeof(string),
                typeof(CustomWebControl),
                new PropertyMetadata(null, OnHtmlOrUrlContentChanged));

        public string? HtmlContent
        {
            get => (string?)GetValue(HtmlContentProperty);
            set => SetValue(HtmlContentProperty, value);
        }

        public string? UrlContent
        {
            get => (string?)GetValue(UrlContentProperty);
            set => SetValue(UrlContentProperty, value);
        }

        private static void OnHtmlOrUrlContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not CustomWebControl c)
                return;

            // The first call schedules initialization. The second re-applies content at the same
            // priority: it does nothing before the core is ready and navigates to the new value
            // afterwards.
            c.ScheduleInitialize(false);
            c.Dispatcher.BeginInvoke(new Action(() => c.ApplyContent()), DispatcherPriority.Loaded);
        }

        /// <summary>
        /// 抓取当前 WebView 内容为 JPEG 临时文件；须在 WebView 已初始化后在 UI 线程调用。
        /// </summary>
        public async Task<string> CapturePreviewToJpegFileAsync()
        {
            // Initialization is forced even when the control is hidden. An empty string is
            // returned if there is no content, the control is not loaded, or initialization
            // failed.
            await EnsureInitializedAsync(true).ConfigureAwait(true);
            if (_webView2?.CoreWebView2 == null)
                return string.Empty;

            // The name comes from local time down to ten-thousandths of a second; FileMode.Create
            // overwrites any existing file with the same name.
            string imgSrc = Path.Combine(Path.GetTempPath(), DateTime.Now.ToString("yyyyMMddHHmmssffff") + ".jpg");
            // The stream is closed before the path is returned, so callers get a fully written
            // JPEG.
            using (var fs = new FileStream(imgSrc, FileMode.Create, FileAccess.Write, FileShare.Read))
            {
                await _webView2.CoreWebView2.CapturePreviewAsync(
                    CoreWebView2CapturePreviewImageFormat.Jpeg,
                    fs).ConfigureAwait(true);
            }

            return imgSrc;
        }
    }
}
