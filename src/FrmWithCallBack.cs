/*
 * Base of a worker form: the account, the host's menu, the run's session (restored from and saved
 * to the account's data folder), the browser and its driver, the Result and Log grids, and the
 * lead that the detail page's callbacks fill.
 */
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Sunny.UI;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public class FrmWithCallBack : UIForm
    {
        public FrmWithCallBack(Account account, object frmMenu)
        {
            Account = account;
            FrmMenu = frmMenu;
            var file = account.DataFile("session.json");
            Session = File.Exists(file)
                ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(file))
                : new AppSession(account.Code, account.Name, new AppSettings());
            Result.Datas = Session.Results;
            Log.Datas = Session.Logs;
        }

        public Account Account { get; }
        public object FrmMenu { get; }
        public AppSession Session { get; }
        public WebViewBrowser Browser { get; protected set; }
        public WebView2DevToolsContext Driver { get; set; }
        public DataListView<Lead> Result { get; } = new DataListView<Lead> { Dock = DockStyle.Fill };
        public DataListView<Log> Log { get; } = new DataListView<Log> { Dock = DockStyle.Fill };

        /// <summary>The lead whose detail page is open; UpdateTitleAysnc and UpdateCallBackDataAysnc fill it.</summary>
        public Lead CurrentLead { get; set; }

        public void AddLog(string message, string source, bool show)
        {
            App.Debug(message, source);
            if (show) Log.AddData(new Log { Source = source, Message = message });
        }

        public void SaveSession(bool showTip)
        {
            Session.SetData(Result.Datas, Log.Datas);
            File.WriteAllText(Account.DataFile("session.json"), JsonConvert.SerializeObject(Session, Formatting.Indented));
            if (showTip) UIMessageTip.ShowOk(UiTexts.Current.Successfully);
        }

        public Task UpdateTitleAysnc(string title)
        {
            if (CurrentLead != null)
            {
                CurrentLead.Title = title;
                Result.RefreshData();
            }
            return Task.CompletedTask;
        }

        public Task UpdateCallBackDataAysnc(string key, string value)
        {
            if (CurrentLead != null)
            {
                CurrentLead.Data[key] = value;
                Result.RefreshData();
            }
            return Task.CompletedTask;
        }

        public Task<string> InvokeScript(string script)
        {
            return Browser.WebView.CoreWebView2.ExecuteScriptAsync(script);
        }

        public virtual void Start()
        {
        }

        /// <summary>Called by the browser once its driver is ready for a run.</summary>
        public virtual void DriverInitiated()
        {
        }

        public void ResetCount()
        {
            Session.JmlInsert = Session.JmlUpdate = Session.JmlIgnored = 0;
            SaveSession(false);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            Session.IsStopScroll = true;
            Session.IsProcessing = false;
            SaveSession(false);
            base.OnFormClosing(e);
        }
    }
}
