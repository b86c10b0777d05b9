/*
 * Reads details from the page shown in the form's WebView2 control and passes them to the base
 * form's update methods. It also moves through the page by scrolling and then clicking a link.
 * GetDetail sends the document title, then three labelled values gathered by a page script.
 * ScrollAndNextPage scrolls in random steps with pauses before it clicks. Both methods are async
 * void, so callers cannot await them.
 */
using AngleSharp.Dom;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using WebView2.DevTools.Dom;
using HtmlElement = WebView2.DevTools.Dom.HtmlElement;

namespace Obsalin
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public partial class FrmGalviRo : FrmWithCallBack
    {
        public async void GetDetail()
        {
            ObsalinLogger.Debug($"{nameof(GetDetail)} running");
            try
            {
                var titleEle = await webView21.CoreWebView2.ExecuteHtmlScriptAsync("document.title");

                // The script returns an object with keys gy, _money and _xz. Each key holds the
                // next sibling's text of the last span.attr_name whose text contains the matching
                // label, or an empty string if none does; with no such spans at all it returns an
                // empty object.
                var t = await webView21.CoreWebView2.ExecuteHtmlScriptAsync("(function () { let arr = document.querySelectorAll('span.attr_name');if (!arr || arr.length == 0)return ({});let gy = '', _money = '', _xz = '';for (let index = 0; index < arr.length; index++) { if (arr[index].textContent.indexOf('毕业时间') >= 0)gy = arr[index].nextElementSibling.textContent; if (arr[index].textContent.indexOf('属性') >= 0)_money = arr[index].nextElementSibling.textContent; if (arr[index].textContent.indexOf('性质') >= 0) _xz = arr[index].nextElementSibling.textContent;} return ({'gy': gy, '_money': _money, '_xz': _xz});})()");

                // A null title stops the method before any title or field update.
                if (titleEle == null)
                    return;

                await UpdateTitleAysnc(await Utils.NormalizeObjectPropertyAsync(titleEle));

                // If the result is not a dictionary, the cast throws and the catch below logs it.
                var re = (Dictionary<string, object>)t;
                // Each field update is started without awaiting; null values are sent as empty
                // strings.
                foreach (var kv in re)
                    _ = UpdateCallBackDataAysnc(kv.Key, kv.Value?.ToString().Trim() ?? "");

            }
            catch (Exception e)
            {

                ObsalinLogger.Error($"{nameof(GetDetail)} error:{e.Message}", e);
            }
        }

        public async void ScrollAndNextPage()
        {
            // Three scrolls of 200–399 pixels each, with 200–799 ms pauses.
            for (int i = 0; i < 3; i++)
            {
                _ = webView21.CoreWebView2.ExecuteScriptAsync($"window.scrollBy(0,{new Random().Next(200, 400)});");
                await Task.Delay(new Random().Next(200, 800));
            }

            await Task.Delay(new Random().Next(500, 1000));

            // Clicks the document's third anchor (index 2).
            await webView21.CoreWebView2.ExecuteScriptAsync("document.getElementsByTagName('a').item(2).click();");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
