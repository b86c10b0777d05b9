/*
 * When the user picks a category, the session remembers it and, once the browser exists, any load
 * in progress is stopped and the base address joined with that category's path is opened.
 * SetProcess reloads the list choices and keeps the ones already ticked.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Obsalin;
using AngleSharp.Html.Parser;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public partial class FrmGalviRo : FrmWithCallBack
    {
        public async void SetProcess()
        {
            await SetDataList(true);
        }

        private async void Category_SelectedIndexChanged(object sender, EventArgs e)
        {
            // step holds the last stage reached, so a logged error shows where the handler failed.
            int step = 0;
            try
            {
                step = 1;
                Session.Category = Category.Text;
                step = 2;
                var categoryId = GetCategoryId(Session.Category);
                step = 3;
                var url = UrlUtama+categoryId;
                step = 4;
                if(Browser != null)
                {
                    Browser.WebView.Stop();
                    await Browser
                    .NavigateAndWaitAsync(url, 30000);
                }
            }
            catch (Exception ex)
            {
                AddLog(string.Format("Error pada page {0}: {1}", step, ex.Message), "Category", true);
            }
        }
    }
}
