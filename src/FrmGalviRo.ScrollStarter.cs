/*
 * The collecting loop DriverInitiated starts: lets the button stop it, opens the category's list
 * page, gathers targets page by page up to the limit, then opens each target, shoots the sniper,
 * reads its detail into a new lead, saves the leads into the ticked lists and returns the form to
 * idle. Each wait comes from Session.Cfg's intervals, in seconds.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Obsalin
{
    public partial class FrmGalviRo
    {
        /// <summary>
        /// Form must be set before StartAsync runs. Step names the last stage reached, so a caught
        /// error's log shows where the run stopped.
        /// </summary>
        private class ScrollStarter
        {
            public FrmGalviRo Form;
            public int Step;

            public async void StartAsync()
            {
                var session = Form.Session;
                var cfg = session.Cfg;
                var timeout = Form.Browser.Cfg.DefaultTimeout;
                try
                {
                    Step = 1;
                    // Enabled again so the button can act as Stop while the loop runs.
                    Form.BtnProses.Enabled = true;
                    Form.InitializeFilterUrls();
                    await Form.Browser.NavigateAndWaitAsync(Form.UrlUtama + Form.GetCategoryId(session.Category), timeout);
                    while (!session.IsStopScroll)
                    {
                        Step = 2;
                        await Wait(cfg.IntervalListMin, cfg.IntervalListMax);
                        // The list loop ends when a page yields no rows, when the target limit is
                        // met, or when IsStopScroll is set, for example by ResetToIdleState.
                        if ((await Form.GetList()).Count == 0 || session.Targets.Count >= session.TargetLimit) break;
                        Step = 3;
                        // The navigation wait starts before ScrollAndNextPage, so a page that
                        // loads quickly is not missed.
                        var loaded = Form.Browser.WaitNavigationAsync(timeout);
                        Form.ScrollAndNextPage();
                        await loaded;
                        session.Page++;
                        await Wait(cfg.IntervalNextPageMin, cfg.IntervalNextPageMax);
                    }
                    Step = 4;
                    Form.Progres.Value = 0;
                    // Math.Max keeps Maximum at least 1 when no target was found.
                    Form.Progres.Maximum = Math.Max(1, session.Targets.Count);
                    Form.Progres.Visible = true;
                    // The loop goes over a copy, so changes to Session.Targets during the loop do
                    // not break it.
                    foreach (var target in session.Targets.ToList())
                    {
                        if (session.IsStopScroll) break;
                        Step = 5;
                        // A relative target link is resolved against the base address; an absolute
                        // one is used as it is.
                        await Form.Browser.NavigateAndWaitAsync(new Uri(new Uri(Form.UrlUtama), target.Url).ToString(), timeout);
                        // CurrentLead is the lead still being filled, and SaveResultsToLists
                        // leaves it out until it is finished.
                        Form.CurrentLead = new Lead(target);
                        Form.Result.AddData(Form.CurrentLead);
                        Form.Run();
                        Form.GetDetail();
                        await Wait(cfg.IntervalDetailMin, cfg.IntervalDetailMax);
                        Form.AdvanceProgress();
                    }
                }
                catch (Exception ex)
                {
                    Form.AddLog(string.Format("[{0}] {1}", Step, ex.Message), "ScrollStarter", true);
                }
                // These steps run after success, stop or error alike. Clearing CurrentLead lets
                // the last lead be saved; then the counts are logged and the form goes idle.
                Form.CurrentLead = null;
                Form.SaveResultsToLists();
                Form.AddLog(string.Format("Insert {0}, Update {1}", session.JmlInsert, session.JmlUpdate), "main", true);
                Form.ResetToIdleState();
            }

            private static Task Wait(int minSeconds, int maxSeconds)
            {
                // Random.Next excludes its upper bound, hence the +1, and Math.Max covers a max
                // below min. For example, min 2 and max 5 wait 2, 3, 4 or 5 whole seconds.
                return Task.Delay(new Random().Next(minSeconds, Math.Max(minSeconds, maxSeconds) + 1) * 1000);
            }
        }
    }
}
