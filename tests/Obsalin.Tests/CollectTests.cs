/*
 * Drives the plug-in's worker form end to end through its own controls. Each test gets a fresh
 * plug-in opened on the locally served site. It sets controls on the forms thread through Ui.Run,
 * presses buttons, then polls with Ui.WaitFor until the run is idle. Collection tests call Prepare
 * first, which shortens delays and timeouts, picks the category and ticks the first list.
 * Assertions then read the result grid, the log, the session counters and the JSON files under the
 * account's data folder. Dispose closes the plug-in form after every test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Sunny.UI;
using Xunit;

namespace Obsalin.Tests
{
    public class CollectTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so every test gets its own plug-in and temporary
        /// data folder; OpenPlugin returns only after the browser shows the jobs page.
        /// </summary>
        private readonly AppPlugin plugin = Ui.OpenPlugin();

        private FrmGalviRo Worker => plugin.FrmPlugin;

        public void Dispose()
        {
            Ui.Run(() => plugin.PluginForm().Close());
        }

        /// <summary>
        /// The flag starts true for "Jobs" because OpenPlugin already waited for that page, so no
        /// new navigation will come; other categories navigate when the category text changes. The
        /// handler is attached before the category is set so a fast navigation cannot finish unseen
        /// and leave WaitFor to time out.
        /// </summary>
        private void Prepare(string category, string limit)
        {
            var loaded = category == "Jobs";
            Ui.Run(() => Worker.webView21.NavigationCompleted += (s, e) => loaded = true);
            Ui.Run(() =>
            {
                var cfg = Worker.Session.Cfg;
                // Every delay bound is set to 1 so whole runs fit inside the WaitFor timeouts used
                // below.
                cfg.IntervalListMin = cfg.IntervalListMax = cfg.IntervalNextPageMin = cfg.IntervalNextPageMax = cfg.IntervalDetailMin = cfg.IntervalDetailMax = 1;
                Worker.Browser.Cfg.DefaultTimeout = 5000;
                Worker.Category.Text = category;
                Worker.LimitResults.Text = limit;
                // Without a ticked list, pressing start only warns (see
                // StartWithNoListTickedWarnsAndStartsNothing).
                Worker.SaveToList.Nodes[0].Checked = true;
            });
            Ui.WaitFor(() => loaded);
        }

        /// <summary>
        /// A run counts as finished only when both the session flag and the button caption show it.
        /// </summary>
        private bool Idle() => !Worker.Session.IsProcessing && Worker.BtnProses.Text == UiTexts.Current.Start;

        [Fact]
        public void CollectsUpToTheLimitAcrossPagesAndSavesIntoTheTickedList()
        {
            Prepare("Jobs", "3");

            Ui.Run(() => Worker.BtnProses.PerformClick());
            // Waiting for IsProcessing first keeps Idle from being true before the run has begun,
            // which would end the next wait at once.
            Ui.WaitFor(() => Worker.Session.IsProcessing);
            Ui.WaitFor(Idle, 60);

            var leads = Ui.Run(() => Worker.Result.Datas.ToList());
            Assert.Equal(new[] { "Warehouse assistant", "Delivery driver", "Shop cashier" }, leads.Select(l => l.Title));
            Assert.Equal(new[] { "2019", "Full time", "Private" }, leads[0].Data.Values);
            // With limit 3 the run stops at the third item, and Page 2 shows it had to open a
            // second list page to reach it.
            Assert.Equal(2, Worker.Session.Page);
            Assert.Equal(3, Ui.Run(() => Worker.Progres.Value));
            Assert.Equal(3, Worker.Session.JmlInsert);
            Assert.NotEmpty(Ui.Run(() => Worker.Log.Datas.ToList()));
            // The ticked first list is read back from list_1.json; its ids must match the grid's,
            // in the same order.
            var saved = JsonConvert.DeserializeObject<List<Lead>>(File.ReadAllText(Worker.Account.DataFile("list_1.json")));
            Assert.Equal(leads.Select(l => l.ExtId), saved.Select(l => l.ExtId));
            Assert.Equal("Shop cashier", saved[2].Title);
            Assert.True(File.Exists(Worker.Account.DataFile("session.json")));

            // A second run over the same items finds them already saved: JmlUpdate becomes 3 and
            // JmlInsert drops to 0, so the counters restart per run.
            Ui.Run(() => Worker.BtnProses.PerformClick());
            Ui.WaitFor(Idle, 60);
            Assert.Equal(3, Worker.Session.JmlUpdate);
            Assert.Equal(0, Worker.Session.JmlInsert);
        }

        [Fact]
        public void LimitlessCollectsEveryPageUntilAnEmptyOne()
        {
            Prepare("Jobs", "LIMITLESS");

            Ui.Run(() => Worker.BtnProses.PerformClick());
            Ui.WaitFor(() => Worker.Session.IsProcessing);
            Ui.WaitFor(Idle, 90);

            // With LIMITLESS, paging goes on until a page returns nothing: 5 items are collected,
            // and Page stops at 3, the empty page.
            Assert.Equal(5, Worker.Result.Datas.Count);
            Assert.Equal(3, Worker.Session.Page);
        }

        [Fact]
        public void StartWithNoListTickedWarnsAndStartsNothing()
        {
            // Post, not Run, because the click opens a modal warning. Invoke would block this
            // thread until that dialog closed, which never happens.
            Ui.Post(() => Worker.BtnProses.PerformClick());
            Ui.WaitFor(() => Ui.OpenForm(UiTexts.Current.SelectListBeforeStart) != null);

            Ui.Run(() => Ui.OpenForm(UiTexts.Current.SelectListBeforeStart).Close());
            Assert.False(Worker.Session.IsProcessing);
            // The host menu received no SaveAccount status, so no run began.
            Assert.Empty(((Menu)Worker.FrmMenu).Saved);
        }

        [Fact]
        public void EmptyListPageLogsNoResultStopAndEndsTheRun()
        {
            Prepare("Internships", "3");
            Worker.Session.Cfg.FilterUrls = "# internships" + Environment.NewLine + "resumes";

            // Starts through the plug-in's host entry point instead of the button; Wait blocks
            // until the returned task completes.
            plugin.Start().Wait();
            Ui.WaitFor(() => Worker.Session.IsProcessing);
            Ui.WaitFor(Idle, 60);

            Assert.Contains(Ui.Run(() => Worker.Log.Datas.ToList()), l => l.Message == UiTexts.Current.NoResultStop);
            Assert.Empty(Worker.Result.Datas);
        }

        [Fact]
        public void BlockedUrlsOfTheSettingsAreBlockedInTheNextRun()
        {
            Prepare("Resumes", "3");
            // Only FilterUrls differs from a normal run; the expected log line and the empty
            // Targets show the list page never loaded, so no item was queued.
            Worker.Session.Cfg.FilterUrls = "# jobs" + Environment.NewLine + "res.mes/$";

            Ui.Run(() => Worker.BtnProses.PerformClick());
            Ui.WaitFor(() => Worker.Session.IsProcessing);
            Ui.WaitFor(Idle, 60);

            Assert.Contains(Ui.Run(() => Worker.Log.Datas.ToList()), l => l.Message == "[1] The page failed to load");
            Assert.Empty(Worker.Session.Targets);
        }

        [Fact]
        public void PressingTheButtonWhileRunningStopsTheRun()
        {
            Prepare("Jobs", "5");
            Ui.Run(() => Worker.BtnProses.PerformClick());
            // At least one queued target means the second click lands mid-run.
            Ui.WaitFor(() => Worker.Session.Targets.Count > 0);

            Ui.Run(() => Worker.BtnProses.PerformClick());

            // Stopping is synchronous: Idle and the re-enabled Category hold as soon as the click
            // returns, and the 3 second sleep shows no late work adds results.
            Assert.True(Ui.Run(Idle));
            Assert.True(Ui.Run(() => Worker.Category.Enabled));
            System.Threading.Thread.Sleep(3000);
            Assert.Empty(Worker.Result.Datas);
        }

        [Fact]
        public void HostStopClosesTheWorkerAndSavesTheSessionAndResetCountClearsTheCounters()
        {
            Ui.Run(() =>
            {
                Worker.Session.JmlInsert = 4;
                Worker.Session.JmlUpdate = 2;
                // ResetCount zeroes both counters: 4 + 2 becomes 0.
                plugin.ResetCount();
            });
            Assert.Equal(0, Worker.Session.JmlInsert + Worker.Session.JmlUpdate);

            Ui.Run(() =>
            {
                Worker.Session.TargetLimit = 25;
                Worker.Session.Cfg.IntervalListMax = 9;
                // Stop disposes the worker and persists the session.
                plugin.Stop();
            });

            Assert.True(Ui.Run(() => Worker.IsDisposed));
            Assert.True(Worker.Session.IsStopScroll);
            // Reopening with the same Account reads the same data folder, so TargetLimit 25 comes
            // back as the limit text and IntervalListMax as 9.
            var reopened = Ui.OpenPlugin(Worker.Account);
            Assert.Equal("25", Ui.Run(() => reopened.FrmPlugin.LimitResults.Text));
            Assert.Equal(9, reopened.FrmPlugin.Session.Cfg.IntervalListMax);
            Ui.Run(() => reopened.PluginForm().Close());
        }

        [Fact]
        public void ClearCacheAsksThenShowsTheTipAndReloads()
        {
            var loads = 0;
            Ui.Run(() => Worker.webView21.NavigationCompleted += (s, e) => loads++);

            // Posted because the confirmation is a modal UIMessageDialog; setting its DialogResult
            // to OK confirms and closes it.
            Ui.Post(() => Worker.BtnClearCache.PerformClick());
            Ui.WaitFor(() => Dialog() != null);
            Ui.Run(() => Dialog().DialogResult = DialogResult.OK);

            Ui.WaitFor(() => Ui.OpenForm(UiTexts.Current.Successfully) != null);
            Ui.WaitFor(() => loads > 0);
            Assert.EndsWith("/jobs/", Worker.Browser.WebView.CoreWebView2.Source);
        }

        [Fact]
        public void ChangingTheCategoryOpensItsListPage()
        {
            // Selecting a category navigates the browser to that category's list page and stores
            // it on the session.
            Ui.Run(() => Worker.Category.SelectedItem = "Resumes");

            Ui.WaitFor(() => Worker.Browser.WebView.CoreWebView2.Source.EndsWith("/resumes/"));
            Assert.Equal("Resumes", Worker.Session.Category);
        }

        [Fact]
        public void RefreshListButtonShowsAnAddedListAndKeepsTheTicks()
        {
            Ui.Run(() => Worker.SaveToList.Nodes[1].Checked = true);
            // After the second node is ticked, lists.json is rewritten with a third list; the
            // refresh must add "Added" and keep the tick on "Follow-up".
            File.WriteAllText(Worker.Account.DataFile("lists.json"), "[{\"Id\":\"1\",\"Name\":\"Leads\"},{\"Id\":\"2\",\"Name\":\"Follow-up\"},{\"Id\":\"3\",\"Name\":\"Added\"}]");

            Ui.Run(() => Worker.BtnRefreshList.PerformClick());

            var nodes = Ui.Run(() => Worker.SaveToList.Nodes.Cast<TreeNode>().Select(n => n.Text + (n.Checked ? "+" : "")).ToList());
            Assert.Equal(new[] { "Leads", "Follow-up+", "Added" }, nodes);
        }

        /// <summary>
        /// Returns the first open UIMessageDialog, or null while none is shown.
        /// </summary>
        private static Form Dialog() => Ui.Run(() => Application.OpenForms.OfType<UIMessageDialog>().FirstOrDefault());
    }
}
