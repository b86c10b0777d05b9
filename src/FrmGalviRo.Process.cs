/*
 * Form load fills the list choices from the saved ticks, waits for the browser object and
 * initializes it. Btn_Proses_Click toggles the run. While processing, it returns the form to idle.
 * Otherwise it checks that a list is chosen, copies the form's choices into the session, locks the
 * controls, resets the page and the counters, starts both save timers, saves the session and asks
 * the browser to initialize its driver.
 */
using Sunny.UI;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmGalviRo : FrmWithCallBack
    {
        private async void FrmGalviRo_Load(object sender, EventArgs e)
        {
            int attempt = 0;
            try
            {
                attempt = 1;
                await SetDataList(false);

                attempt = 2;
                int maxWaitTicks = 10000;
                int elapsedTicks = 0;
                // Polls every 100 ms for at most maxWaitTicks / 100 = 100 rounds, about 10
                // seconds. If Browser is still null after that, the next step throws and the error
                // is logged with attempt 3.
                while (elapsedTicks < maxWaitTicks / 100 && Browser == null)
                {
                    await Task.Delay(100);
                    elapsedTicks++;
                }

                attempt = 3;
                await Browser.InitBrowser();
            }
            catch (Exception exx)
            {
                AddLog(string.Format("[{0}] {1}", attempt, exx.Message), "main", true);
            }
        }
        

        private async void Btn_Proses_Click(object sender, EventArgs e)
        {
            int stage = 0;
            try
            {
                stage = 1;
                // A click while processing acts as Stop.
                if (Session.IsProcessing)
                {
                    ResetToIdleState();
                    return;
                }
                // An empty SaveToList text means no list is chosen; the warning returns before any
                // state changes.
                if (string.IsNullOrEmpty(SaveToList.Text))
                {
                    ShowWarningDialog(UiTexts.Current.SelectListBeforeStart, false);
                    return;
                }
                stage = 2;
                BtnProses.Enabled = false;
                stage = 3;
                Session.Category = Category.Text;
                // Text that is not a number, such as LIMITLESS, gives int.MaxValue, meaning no
                // limit; "25" gives 25.
                Session.TargetLimit = int.TryParse(LimitResults.Text, out int limit) ? limit : int.MaxValue;
                Session.IsDebug = IsDebug.Checked;
                Session.IsLoadImage = IsLoadImages.Checked;
                stage = 4;
                Session.LastProcess = "LAST_PROCESS";

                AddLog(UiTexts.Current.Starting, "main", true);
                ((dynamic)FrmMenu).SaveAccount(Account, "1");



                Log.ClearData();
                Result.ClearData();
                Session.Targets.Clear();
                // Blanking LIMITLESS keeps the int.MaxValue limit set above, because the Convert
                // below runs only for non-empty text.
                if (LimitResults.Text == "LIMITLESS")
                {
                    LimitResults.Text = "";
                }
                Session.SearchKeyword = "";
                Session.Category = Category.Text;
                if (LimitResults.Text != "")
                {
                    Session.TargetLimit = Convert.ToInt32(LimitResults.Text);
                }
                // The Names of the ticked nodes are the list ids that SaveResultsToLists writes
                // files for; their Text is the shown name.
                Session.ListIds = TreeviewHelper.Descendants(SaveToList.Nodes)
                   .Where(n => n.Checked)
                   .Select(n => n.Name)
                   .ToList();
                Session.ListIdsStr = TreeviewHelper.Descendants(SaveToList.Nodes)
                   .Where(n => n.Checked)
                   .Select(n => n.Text)
                   .ToList();
                Session.IsDebug = IsDebug.Checked;

                Category.Enabled = false;
                LimitResults.Enabled = false;
                SaveToList.Enabled = false;
                BtnAddList.Enabled = false;
                BtnRefreshList.Enabled = false;
                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;

                Progres.Visible = false;
                BtnExportToExcel.Visible = Result.Datas.Count > 0;

                // A new run starts at page 1 with the insert, update and ignore counts at zero.
                // IsStopScroll false lets the collecting loop run.
                Session.Page = 1;
                Session.ScrollKe = 1;
                Session.IsProcessing = true;
                Session.IsStopScroll = false;
                BtnProses.Text = UiTexts.Current.Stop;
                Session.JmlInsert = 0;
                Session.JmlUpdate = 0;
                Session.JmlIgnored = 0;

                stage = 5;
                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;
                Session.LastUpdate = DateTime.Now;
                // The session is on disk before the driver starts. After that, the settings timer
                // saves it every 30 seconds, and the other timer saves finished leads every 10
                // seconds.
                SaveSession(false);

                stage = 6;
                await Browser.InitDriver("");


            }
            catch (Exception ex)
            {
                AddLog(string.Format("[{0}] {1}", stage, ex.Message), "error", true);
            }
        }
    }
}
