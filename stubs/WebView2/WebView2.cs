/*
 * Stand-in for the WebView2 control, its Core API and WebView2.DevTools.Dom (the WebView2 runtime
 * is Windows-only). The control is a plain panel that shows the current address and title; the
 * page itself lives in headless Chromium driven through PuppeteerSharp: navigation, scripts,
 * element queries, blocked requests and cache clearing are real. Events come back on the thread
 * that initialised the control. CHROMIUM_PATH overrides /usr/bin/chromium.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using PuppeteerSharp;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Panel
    {
        private readonly Label address = new Label { Dock = DockStyle.Top, Height = 40 };

        public WebView2()
        {
            Controls.Add(address);
        }

        public CoreWebView2 CoreWebView2 { get; private set; }

        public event EventHandler<CoreWebView2InitializationCompletedEventArgs> CoreWebView2InitializationCompleted;

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public async Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            // environment is ignored here, whereas the real control builds its core from the given
            // environment or a default one.
            if (CoreWebView2 != null) return;
            var context = SynchronizationContext.Current;
            var browser = await Puppeteer.LaunchAsync(new LaunchOptions
            {
                ExecutablePath = Environment.GetEnvironmentVariable("CHROMIUM_PATH") ?? "/usr/bin/chromium",
                Headless = true,
                UserDataDir = Path.Combine(Path.GetTempPath(), "webview2-" + Guid.NewGuid().ToString("N")),
                Args = new[] { "--no-sandbox", "--disable-gpu", "--disable-background-networking", "--disable-component-update", "--disable-sync", "--no-first-run" }
            }).ConfigureAwait(false);
            var page = (await browser.PagesAsync().ConfigureAwait(false)).FirstOrDefault() ?? await browser.NewPageAsync().ConfigureAwait(false);
            var core = new CoreWebView2(browser, page, context);
            core.NavigationCompleted += async (s, e) =>
            {
                address.Text = core.Source + Environment.NewLine + await core.ExecuteScriptAsync("document.title");
                NavigationCompleted?.Invoke(this, e);
            };
            await Post(context, () =>
            {
                CoreWebView2 = core;
                CoreWebView2InitializationCompleted?.Invoke(this, new CoreWebView2InitializationCompletedEventArgs());
            });
        }

        public void Stop()
        {
            CoreWebView2?.Stop();
        }

        internal static Task Post(SynchronizationContext context, Action action)
        {
            var done = new TaskCompletionSource<bool>();
            SendOrPostCallback run = _ => { try { action(); done.SetResult(true); } catch (Exception e) { done.SetException(e); } };
            if (context == null) run(null); else context.Post(run, null);
            return done.Task;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CoreWebView2?.Close();
            base.Dispose(disposing);
        }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    using Microsoft.Web.WebView2.WinForms;

    public enum CoreWebView2WebResourceContext { All, Document, Stylesheet, Image, Media, Font, Script, XmlHttpRequest, Fetch, Other }

    public class CoreWebView2InitializationCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// Always true here, because a failed Chromium launch throws from EnsureCoreWebView2Async
        /// instead, whereas the real event reports a failure with IsSuccess false.
        /// </summary>
        public bool IsSuccess => true;
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        public bool IsSuccess { get; internal set; }
    }

    public class CoreWebView2WebResourceRequest
    {
        public string Uri { get; internal set; }
    }

    public class CoreWebView2WebResourceResponse
    {
        public int StatusCode { get; internal set; }
    }

    public class CoreWebView2WebResourceRequestedEventArgs : EventArgs
    {
        public CoreWebView2WebResourceRequest Request { get; internal set; }
        public CoreWebView2WebResourceContext ResourceContext { get; internal set; }
        public CoreWebView2WebResourceResponse Response { get; set; }
    }

    public class CoreWebView2Environment
    {
        /// <summary>
        /// Only the status code is kept here; content, reasonPhrase and headers are dropped.
        /// </summary>
        public CoreWebView2WebResourceResponse CreateWebResourceResponse(Stream content, int statusCode, string reasonPhrase, string headers)
        {
            return new CoreWebView2WebResourceResponse { StatusCode = statusCode };
        }
    }

    public class CoreWebView2Profile
    {
        private readonly IPage page;

        internal CoreWebView2Profile(IPage page)
        {
            this.page = page;
        }

        /// <summary>
        /// Clears only the HTTP cache here, whereas the real call also clears cookies, storage and
        /// the other kinds of browsing data.
        /// </summary>
        public Task ClearBrowsingDataAsync()
        {
            return page.Client.SendAsync("Network.clearBrowserCache");
        }
    }

    public class CoreWebView2
    {
        private readonly IBrowser browser;
        private readonly SynchronizationContext context;
        private bool intercepting;

        internal IPage Page { get; }

        internal CoreWebView2(IBrowser browser, IPage page, SynchronizationContext context)
        {
            this.browser = browser;
            this.context = context;
            Page = page;
            Profile = new CoreWebView2Profile(page);
            page.Load += (s, e) => Completed(true);
        }

        public CoreWebView2Environment Environment { get; } = new CoreWebView2Environment();

        public CoreWebView2Profile Profile { get; }

        public string Source => Page.Url;

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        /// <summary>Raised on Chromium's side for each request that a filter takes; a Response set by a handler blocks it.</summary>
        public event EventHandler<CoreWebView2WebResourceRequestedEventArgs> WebResourceRequested;

        public async void Navigate(string uri)
        {
            try
            {
                await Page.GoToAsync(uri).ConfigureAwait(false);
            }
            catch (Exception)
            {
                Completed(false);
            }
        }

        public async Task<string> ExecuteScriptAsync(string javaScript)
        {
            return await Page.EvaluateFunctionAsync<string>(
                "s => { const r = (0, eval)(s); return r === undefined ? 'null' : JSON.stringify(r); }", javaScript).ConfigureAwait(false);
        }

        /// <summary>
        /// uri is ignored and only the first call's resourceContext counts: every request of every
        /// kind is intercepted. A request that gets a Response is aborted rather than answered with
        /// that response, unlike real WebView2, which matches the pattern and context and serves
        /// the response to the page.
        /// </summary>
        public async void AddWebResourceRequestedFilter(string uri, CoreWebView2WebResourceContext resourceContext)
        {
            if (intercepting) return;
            intercepting = true;
            Page.Request += async (s, e) =>
            {
                var args = new CoreWebView2WebResourceRequestedEventArgs { Request = new CoreWebView2WebResourceRequest { Uri = e.Request.Url }, ResourceContext = resourceContext };
                WebResourceRequested?.Invoke(this, args);
                if (args.Response != null) await e.Request.AbortAsync(); else await e.Request.ContinueAsync();
            };
            await Page.SetRequestInterceptionAsync(true).ConfigureAwait(false);
        }

        internal void Stop()
        {
            _ = Page.EvaluateExpressionAsync("window.stop()");
        }

        internal void Close()
        {
            _ = browser.CloseAsync();
        }

        private void Completed(bool success)
        {
            _ = WebView2.Post(context, () => NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs { IsSuccess = success }));
        }
    }
}

namespace WebView2.DevTools.Dom
{
    public static class DevToolsContextExtensions
    {
        /// <summary>Completes after the caller's turn, as the real connection to the page does.</summary>
        public static async Task<WebView2DevToolsContext> CreateDevToolsContextAsync(this CoreWebView2 coreWebView2)
        {
            await Task.Yield();
            return new WebView2DevToolsContext(coreWebView2.Page);
        }
    }

    public class WebView2DevToolsContext
    {
        private readonly IPage page;

        internal WebView2DevToolsContext(IPage page)
        {
            this.page = page;
        }

        public async Task<HtmlElement[]> QuerySelectorAllAsync(string selector)
        {
            return (await page.QuerySelectorAllAsync(selector).ConfigureAwait(false)).Select(e => new HtmlElement(e)).ToArray();
        }
    }

    public class HtmlElement
    {
        private readonly IElementHandle handle;

        internal HtmlElement(IElementHandle handle)
        {
            this.handle = handle;
        }

        public Task<string> GetOuterHtmlAsync()
        {
            return handle.EvaluateFunctionAsync<string>("e => e.outerHTML");
        }

        public Task<string> GetAttributeAsync(string name)
        {
            return handle.EvaluateFunctionAsync<string>("(e, n) => e.getAttribute(n)", name);
        }

        public async Task<HtmlElement> QuerySelectorAsync(string selector)
        {
            var found = await handle.QuerySelectorAsync(selector).ConfigureAwait(false);
            return found == null ? null : new HtmlElement(found);
        }
    }
}
