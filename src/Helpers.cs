/*
 * Small helpers the forms call: string extensions (with RSA encryption under a named key
 * container), tree walking, waiting for elements, cache clearing and page scripts, and text
 * normalising.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json.Linq;
using WebView2.DevTools.Dom;
using HtmlElement = WebView2.DevTools.Dom.HtmlElement;
using WebView2Control = Microsoft.Web.WebView2.WinForms.WebView2;

namespace Obsalin
{
    public static class StringHelper
    {
        /// <summary>The text between the first start and the end after it; empty when either is missing.</summary>
        public static string GetBetween(this string text, string start, string end)
        {
            var from = string.IsNullOrEmpty(text) ? -1 : text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            var to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        public static string Left(this string text, int length)
        {
            return text.Substring(0, Math.Max(0, Math.Min(length, text.Length)));
        }

        public static string Right(this string text, int length)
        {
            return text.Substring(Math.Max(0, text.Length - length));
        }

        public static string[] Split(this string text, string separator, StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }

        public static bool IsNullOrEmpty(this string text)
        {
            return string.IsNullOrEmpty(text);
        }

        public static string EncryptRSA(this string text, string key)
        {
            using (var rsa = Rsa(key))
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
        }

        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = Rsa(key))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
        }

        private static RSACryptoServiceProvider Rsa(string key)
        {
            return new RSACryptoServiceProvider(2048, new CspParameters { KeyContainerName = key }) { PersistKeyInCsp = true };
        }
    }

    public static class TreeviewHelper
    {
        public static IEnumerable<TreeNode> Descendants(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (var child in Descendants(node.Nodes)) yield return child;
            }
        }
    }

    public static class WebView2Helper
    {
        /// <summary>Polls until selector finds elements; at timeout returns none when safe, else throws.</summary>
        public static async Task<HtmlElement[]> WaitElementsSafe(WebView2DevToolsContext driver, string selector, bool safe, int timeout)
        {
            var until = DateTime.Now.AddMilliseconds(timeout);
            while (true)
            {
                var found = await driver.QuerySelectorAllAsync(selector);
                if (found.Length > 0 || (safe && DateTime.Now >= until)) return found;
                if (DateTime.Now >= until) throw new TimeoutException(selector);
                await Task.Delay(250);
            }
        }

        /// <summary>Clears the browser cache and returns the address of the open page.</summary>
        public static async Task<string> ClearCache(WebView2Control webView)
        {
            await webView.CoreWebView2.Profile.ClearBrowsingDataAsync();
            return webView.CoreWebView2.Source;
        }

        /// <summary>Runs a page script: an object comes back as a dictionary, anything else as its text.</summary>
        public static async Task<object> ExecuteHtmlScriptAsync(this CoreWebView2 coreWebView2, string script)
        {
            var result = JToken.Parse(await coreWebView2.ExecuteScriptAsync(script));
            if (result.Type == JTokenType.Null) return null;
            return result.Type == JTokenType.Object ? result.ToObject<Dictionary<string, object>>() : result.ToString();
        }
    }

    public static class Utils
    {
        /// <summary>The value's text with runs of white space made one space and the ends trimmed.</summary>
        public static Task<string> NormalizeObjectPropertyAsync(object value)
        {
            return Task.FromResult(Regex.Replace(value?.ToString() ?? "", @"\s+", " ").Trim());
        }
    }
}
