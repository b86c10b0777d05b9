/*
 * GetList reads the offer rows on the current list page and keeps each row's outer HTML in LstStr
 * beside the live element. Each row that has a link and a numbered tab becomes a LeadTarget in
 * Session.Targets, until the target limit is met. BtnClearCache_Click asks for confirmation,
 * clears the browser cache and reopens the address the helper returns.
 */
using AngleSharp;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WebView2.DevTools.Dom;
using HtmlElement = WebView2.DevTools.Dom.HtmlElement;

namespace Obsalin
{
	public partial class FrmGalviRo : FrmWithCallBack
	{
		private async Task<List<HtmlElement>> GetList()
		{
			int idx = 0;

			var items = new List<HtmlElement>();

			try
			{
				idx = 1;

				// Cleared before reading, so a failure from here on leaves LastProcess empty.
				Session.LastProcess = "";

				LstStr.Clear();

				idx = 2;

				var contents = await WebView2Helper.WaitElementsSafe(Driver, "#content .tabx-line.indx-offr",
					true, Browser.Cfg.DefaultTimeout);

				foreach (var item in contents)
				{
					string html = await item.GetOuterHtmlAsync();
					if (!string.IsNullOrEmpty(html))
					{
						LstStr.Add(html);
						items.Add(item);
					}
				}

				idx = 3;

				if (items.Count == 0)
				{
					AddLog(BaseConfig<UiTexts>.Current.NoResultStop,
						global::Module1.SERT("쁊쁽쁽쁠쁽", 1066844175), true);

					return items;
				}

				idx = 4;

				int i = 0;

				foreach (var content in items)
				{
					idx = 5;

					// Once the limit is reached, no more targets are added; the rows after that
					// are still returned to the caller.
					if (Session.Targets.Count >= Session.TargetLimit)
						break;

					idx = 6;

					string id = "";

					// LstStr and items are filled together with the same skips, so the i-th string
					// is the HTML of the i-th element.
					var html = LstStr[i++];

					var parser = Parser.ParseDocument(html);

					idx = 7;

					var links = parser.GetElementsByTagName(global::Module1.SERT("䑸", 2046051353));

					if (links.Length > 0)
					{
						idx = 8;

						var lnk = links[0];

						string logUrl = lnk.GetAttribute(global::Module1.SERT("艴艮艹艺", 284656156));

						idx = 9;

						var tagid = await content.QuerySelectorAsync("div.tabx-num");

						if (tagid != null)
						{
							id = await tagid.GetAttributeAsync(global::Module1.SERT("ꟓ꟎ꟓꟋꟂ", 637118375));
						}

						idx = 10;

						if (!string.IsNullOrEmpty(id))
						{
							// ExtId is the part of the link after "/en/" up to the end marker. It
							// keys duplicates, so a row whose ExtId is already a target adds
							// nothing.
							var ExtId = StringHelper.GetBetween(logUrl, 
								"/en/", global::Module1.SERT("礂", 1237743917));

							if (Session.Targets.Where(w => w.ExtId == ExtId).Count() == 0)
								Session.Targets.Add(new LeadTarget(ExtId, id,
									logUrl, ToolCode, this.Session.SearchKeyword));
						}
					}
				}

				Session.LastUpdate = DateTime.Now;
			}
			catch (Exception ex)
			{
				// The error is logged with idx, and the rows gathered so far are still returned,
				// so a caller that got rows can go on looping.
				AddLog(string.Format("RESTART LOOP // {0} {1}",
					idx, ex.Message),
					global::Module1.SERT("륝륪륪륷륪", 1525332248), true);
			}

			return items;
		}

		private async void BtnClearCache_Click(object sender, EventArgs e)
		{
			bool clr = ShowAskDialog("", "",
				Sunny.UI.UIStyle.Orange, false);

			if (clr)
			{
				string url = await WebView2Helper.ClearCache(Browser.WebView);
				if (!string.IsNullOrEmpty(url))
				{
					UIMessageTip.ShowOk(BaseConfig<UiTexts>.Current.Successfully);
					await Browser.NavigateToAsync(url);
				}
			}
		}
	}
}
