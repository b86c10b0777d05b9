/*
 * The worker's browser: starts the WebView2 control, opens pages and waits for them, blocks the
 * requests whose address matches a filter (regular expressions, a line starting with # ignored),
 * and makes the driver that element queries go through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;
using WebView2.DevTools.Dom;
using WebView2Control = Microsoft.Web.WebView2.WinForms.WebView2;

namespace Obsalin
{
    public class WebViewBrowser
    {
        private readonly FrmWithCallBack owner;
        private List<Regex> filters = new List<Regex>();

        public WebViewBrowser(FrmWithCallBack owner, WebView2Control webView)
        {
            this.owner = owner;
            WebView = webView;
        }

        public class BrowserConfig
        {
            public int DefaultTimeout { get; set; } = 10000;
        }

        public WebView2Control WebView { get; }

        public BrowserConfig Cfg { get; } = new BrowserConfig();

        public Task InitBrowser()
        {
            return WebView.EnsureCoreWebView2Async();
        }

        /// <summary>Makes the driver, opens url unless it is empty, then hands over to the worker.</summary>
        public async Task InitDriver(string url)
        {
            owner.Driver = await WebView.CoreWebView2.CreateDevToolsContextAsync();
            if (!string.IsNullOrEmpty(url)) await NavigateToAsync(url);
            owner.DriverInitiated();
        }

        public void InitFilterUrl(string[] urls, CoreWebView2WebResourceContext context)
        {
            filters = urls.Select(u => u.Trim()).Where(u => u.Length > 0 && !u.StartsWith("#")).Select(u => new Regex(u)).ToList();
            WebView.CoreWebView2.WebResourceRequested -= BlockFiltered;
            WebView.CoreWebView2.WebResourceRequested += BlockFiltered;
            WebView.CoreWebView2.AddWebResourceRequestedFilter("*", context);
        }

        private void BlockFiltered(object sender, CoreWebView2WebResourceRequestedEventArgs e)
        {
            if (filters.Any(f => f.IsMatch(e.Request.Uri)))
                e.Response = WebView.CoreWebView2.Environment.CreateWebResourceResponse(null, 403, "Blocked", "");
        }

        /// <summary>Waits for the next page load; throws when it fails or takes longer than timeout.</summary>
        public async Task WaitNavigationAsync(int timeout)
        {
            var done = new TaskCompletionSource<bool>();
            EventHandler<CoreWebView2NavigationCompletedEventArgs> handler = (s, e) => done.TrySetResult(e.IsSuccess);
            WebView.CoreWebView2.NavigationCompleted += handler;
            try
            {
                if (await Task.WhenAny(done.Task, Task.Delay(timeout)) != done.Task)
                    throw new TimeoutException("No page loaded in " + timeout + " ms");
                if (!done.Task.Result)
                    throw new InvalidOperationException("The page failed to load");
            }
            finally
            {
                WebView.CoreWebView2.NavigationCompleted -= handler;
            }
        }

        public async Task NavigateAndWaitAsync(string url, int timeout)
        {
            var loaded = WaitNavigationAsync(timeout);
            WebView.CoreWebView2.Navigate(url);
            await loaded;
        }

        public Task NavigateToAsync(string url)
        {
            return NavigateAndWaitAsync(url, Cfg.DefaultTimeout);
        }
    }
}
