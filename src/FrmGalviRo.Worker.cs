/*
 * The worker's own parts: the site's base address (the OBSALIN_URL_UTAMA setting) and categories,
 * the page script Run shoots, the lists to save into, and the handlers the designer wires.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using AngleSharp.Html.Parser;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;

namespace Obsalin
{
    public partial class FrmGalviRo
    {
        /// <summary>
        /// The keys fill the Category box in this order; each value is a path appended to UrlUtama.
        /// </summary>
        private static readonly Dictionary<string, string> Categories = new Dictionary<string, string>
        {
            { "Jobs", "jobs/" },
            { "Resumes", "resumes/" },
            { "Internships", "internships/" },
        };

        /// <summary>Brings the detail page's attributes into view, as a reader would.</summary>
        private const string Sniper = "var attr = document.querySelector('span.attr_name'); if (attr) attr.scrollIntoView();";

        /// <summary>
        /// Filled by GetList with each row's outer HTML, at the same index as the row it returns.
        /// </summary>
        private readonly List<string> LstStr = new List<string>();
        private readonly HtmlParser Parser = new HtmlParser();

        public FrmGalviRo(Account account, dynamic frmMenu) : base(account, (object)frmMenu)
        {
            InitializeComponent();
            Category.Items.AddRange(Categories.Keys.ToArray());
            // A no-limit session shows int.MaxValue as digits here, not as LIMITLESS.
            LimitResults.Text = Session.TargetLimit.ToString();
            IsDebug.Checked = Session.IsDebug;
            IsLoadImages.Checked = Session.IsLoadImage;
            Result.RefreshData();
            Log.RefreshData();
            Browser = new WebViewBrowser(this, webView21);
            RefreshControlStates();
        }

        public string ToolCode => nameof(FrmGalviRo);

        /// <summary>
        /// Read from the environment on each use; it is null when the variable is not set.
        /// </summary>
        public string UrlUtama => Environment.GetEnvironmentVariable("OBSALIN_URL_UTAMA");

        public string GetCategoryId(string category)
        {
            // A null or unknown category gives an empty path, so the base address itself is
            // opened.
            return Categories.TryGetValue(category ?? "", out var id) ? id : "";
        }

        public override void Start()
        {
            // Starts only when idle; during processing it does nothing instead of acting as Stop.
            if (!Session.IsProcessing) Btn_Proses_Click(this, EventArgs.Empty);
        }

        /// <summary>Fills SaveToList from the account's lists file, else the one shipped beside the program.</summary>
        public Task SetDataList(bool keepChecked)
        {
            // The account's own file comes first and the copy beside the program is the fallback.
            // If neither exists, ReadAllText throws.
            var file = Account.DataFile("lists.json");
            if (!File.Exists(file)) file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lists.json");
            // With keepChecked, the current ticks survive the reload; otherwise the session's
            // saved ids are ticked.
            var ticked = keepChecked
                ? TreeviewHelper.Descendants(SaveToList.Nodes).Where(n => n.Checked).Select(n => n.Name).ToList()
                : Session.ListIds;
            SaveToList.Nodes.Clear();
            foreach (var list in JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(File.ReadAllText(file)))
                SaveToList.Nodes.Add(new System.Windows.Forms.TreeNode(list["Name"]) { Name = list["Id"], Checked = ticked.Contains(list["Id"]) });
            return Task.CompletedTask;
        }

        /// <summary>Inserts the finished leads not saved yet into each ticked list, or updates them there.</summary>
        private void SaveResultsToLists()
        {
            // Leads already saved and the lead still being read are left out.
            var leads = Result.Datas.Where(l => !l.IsSaved && l != CurrentLead).ToList();
            if (leads.Count == 0) return;
            foreach (var listId in Session.ListIds)
            {
                var file = Account.DataFile("list_" + listId + ".json");
                var saved = File.Exists(file) ? JsonConvert.DeserializeObject<List<Lead>>(File.ReadAllText(file)) : new List<Lead>();
                foreach (var lead in leads)
                {
                    // Matching is by ExtId: a new ExtId is inserted and a known one replaced. With
                    // two ticked lists, one new lead counts two inserts.
                    var index = saved.FindIndex(s => s.ExtId == lead.ExtId);
                    if (index < 0)
                    {
                        saved.Add(lead);
                        Session.JmlInsert++;
                    }
                    else
                    {
                        saved[index] = lead;
                        Session.JmlUpdate++;
                    }
                }
                File.WriteAllText(file, JsonConvert.SerializeObject(saved, Formatting.Indented));
            }
            // Leads are marked only after every list file is written; if a write throws, none of
            // them are marked.
            leads.ForEach(l => l.IsSaved = true);
        }

        private void webView21_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            InitializeFilterUrls();
            // Selects the saved category, or the first one when FindStringExact gives -1. Changing
            // the index fires Category_SelectedIndexChanged, which opens that category.
            Category.SelectedIndex = Math.Max(0, Category.FindStringExact(Session.Category));
        }

        private void webView21_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            HideWaitingIndicator();
        }

        private void timerSaveSetting_Tick(object sender, EventArgs e)
        {
            SaveSession(false);
        }

        private void timerSaveToDb_Tick(object sender, EventArgs e)
        {
            SaveResultsToLists();
        }

        private void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            using (var setting = new FrmGalviRoSetting(Session))
                setting.ShowDialog(this);
            // Saved after the dialog closes, so changes made there to the session persist.
            SaveSession(false);
        }
    }
}
