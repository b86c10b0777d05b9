/*
 * Switches the form's controls between running and idle. RefreshControlStates, called from the
 * constructor, locks the controls when the saved LastProcess is "idle" and reads the current
 * detail. ResetToIdleState unlocks them, stops both save timers and saves the session.
 */
using System;
using Obsalin;
using Sunny.UI;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Microsoft.Web.WebView2.Core;
using System.ComponentModel;
using AngleSharp.Dom;

namespace Obsalin
{
    public partial class FrmGalviRo : FrmWithCallBack
	{
		private void RefreshControlStates()
		{
			BtnContinue.Visible = false;
			if (Session.LastProcess == "idle")//prepare for continue mode
			{
				Category.Enabled = LimitResults.Enabled = false;
				SaveToList.Enabled = false;

				BtnOtherOptions.Enabled = BtnActions.Enabled = false;
				
				Progres.Visible = true;
				BtnExportToExcel.Visible = false;

				// With both flags true, the form counts as processing, so the button acts as Stop,
				// while the list-page loop stays stopped.
				Session.IsProcessing = Session.IsStopScroll = true;
				BtnProses.Text = UiTexts.Current.Stop;

				BtnProses.Enabled = timerSaveSetting.Enabled = timerSaveToDb.Enabled = true;

				GetDetail();
			}
		}
		#region idle		
		private void HideWaitingIndicator()
		{
			TimerWaiting.Stop();
			Waiting.Visible = false;
		}
		private void InitializeFilterUrls()
		{
			if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
			{
				// One blocked address per line; an empty line gives an empty entry, which is
				// passed on as well.
				var sFilterUrls = Session.Cfg.FilterUrls.Split(new string[] { Environment.NewLine, }, StringSplitOptions.None);
				Browser.InitFilterUrl(sFilterUrls, CoreWebView2WebResourceContext.All);
			}
		}
        private void ResetToIdleState()
        {
            // Setting IsStopScroll ends ScrollStarter's loops at their next check.
            Session.IsStopScroll = true;
            Session.IsProcessing = false;

            Category.Enabled = LimitResults.Enabled = true;
            SaveToList.Enabled = true;
            BtnAddList.Enabled = BtnRefreshList.Enabled = true;

            BtnOtherOptions.Enabled = BtnActions.Enabled = true;

            BtnProses.Text = UiTexts.Current.Start; BtnProses.Enabled = true;
            Progres.Visible = false;
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            timerSaveSetting.Enabled = timerSaveToDb.Enabled = false;

            Session.LastUpdate = DateTime.Now; SaveSession(false);
        }	
		private void AdvanceProgress()
		{
			// One step per target read; ScrollStarter sets Maximum to the target count.
			Progres.Value += 1;
        }
        #endregion
    }
}
