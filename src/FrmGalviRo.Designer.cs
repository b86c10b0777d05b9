namespace Obsalin
{
    partial class FrmGalviRo
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PanelTop = new System.Windows.Forms.FlowLayoutPanel();
            this.LblCategory = new Sunny.UI.UILabel();
            this.Category = new Sunny.UI.UIComboBox();
            this.LblLimitResults = new Sunny.UI.UILabel();
            this.LimitResults = new Sunny.UI.UIComboBox();
            this.LblSaveToList = new Sunny.UI.UILabel();
            this.SaveToList = new Sunny.UI.UIComboTreeView();
            this.BtnAddList = new Sunny.UI.UISymbolButton();
            this.BtnRefreshList = new Sunny.UI.UISymbolButton();
            this.IsDebug = new Sunny.UI.UICheckBox();
            this.IsLoadImages = new Sunny.UI.UICheckBox();
            this.BtnProses = new Sunny.UI.UISymbolButton();
            this.BtnContinue = new Sunny.UI.UISymbolButton();
            this.BtnOtherOptions = new Sunny.UI.UISymbolButton();
            this.BtnActions = new Sunny.UI.UISymbolButton();
            this.BtnClearCache = new Sunny.UI.UISymbolButton();
            this.BtnExportToExcel = new Sunny.UI.UISymbolButton();
            this.Progres = new Sunny.UI.UIProcessBar();
            this.Waiting = new Sunny.UI.UILabel();
            this.webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.TabData = new Sunny.UI.UITabControl();
            this.TabResult = new System.Windows.Forms.TabPage();
            this.TabLog = new System.Windows.Forms.TabPage();
            this.TimerWaiting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveSetting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveToDb = new System.Windows.Forms.Timer(this.components);
            this.PanelTop.SuspendLayout();
            this.TabData.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelTop
            // 
            this.PanelTop.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.LblCategory, this.Category, this.LblLimitResults, this.LimitResults, this.LblSaveToList, this.SaveToList,
            this.BtnAddList, this.BtnRefreshList, this.IsDebug, this.IsLoadImages, this.BtnProses, this.BtnContinue,
            this.BtnOtherOptions, this.BtnActions, this.BtnClearCache, this.BtnExportToExcel, this.Progres, this.Waiting});
            this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(1180, 150);
            // 
            // Category, LimitResults, SaveToList
            // 
            this.LblCategory.Text = "Category";
            this.LblCategory.AutoSize = true;
            this.Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Category.Name = "Category";
            this.Category.Size = new System.Drawing.Size(160, 30);
            this.Category.SelectedIndexChanged += new System.EventHandler(this.Category_SelectedIndexChanged);
            this.LblLimitResults.Text = "Limit";
            this.LblLimitResults.AutoSize = true;
            this.LimitResults.Items.AddRange(new object[] { "3", "5", "10", "25", "50", "100", "LIMITLESS" });
            this.LimitResults.Name = "LimitResults";
            this.LimitResults.Size = new System.Drawing.Size(80, 30);
            this.LblSaveToList.Text = "Save to list";
            this.LblSaveToList.AutoSize = true;
            this.SaveToList.Name = "SaveToList";
            this.SaveToList.Size = new System.Drawing.Size(180, 70);
            this.BtnAddList.Text = "+";
            this.BtnAddList.Size = new System.Drawing.Size(30, 30);
            this.BtnRefreshList.Text = "↻";
            this.BtnRefreshList.Size = new System.Drawing.Size(30, 30);
            this.BtnRefreshList.Click += (s, e) => this.SetProcess();
            this.IsDebug.Text = "Debug";
            this.IsLoadImages.Text = "Load images";
            // 
            // Buttons
            // 
            this.BtnProses.Name = "BtnProses";
            this.BtnProses.Text = "Start";
            this.BtnProses.Size = new System.Drawing.Size(100, 35);
            this.BtnProses.Click += new System.EventHandler(this.Btn_Proses_Click);
            this.BtnContinue.Text = "Continue";
            this.BtnContinue.Size = new System.Drawing.Size(100, 35);
            this.BtnOtherOptions.Name = "BtnOtherOptions";
            this.BtnOtherOptions.Text = "Options";
            this.BtnOtherOptions.Size = new System.Drawing.Size(100, 35);
            this.BtnOtherOptions.Click += new System.EventHandler(this.BtnOtherOptions_Click);
            this.BtnActions.Text = "Actions";
            this.BtnActions.Size = new System.Drawing.Size(100, 35);
            this.BtnClearCache.Name = "BtnClearCache";
            this.BtnClearCache.Text = "Clear cache";
            this.BtnClearCache.Size = new System.Drawing.Size(100, 35);
            this.BtnClearCache.Click += new System.EventHandler(this.BtnClearCache_Click);
            this.BtnExportToExcel.Text = "Export";
            this.BtnExportToExcel.Size = new System.Drawing.Size(100, 35);
            this.BtnExportToExcel.Visible = false;
            this.Progres.Size = new System.Drawing.Size(200, 20);
            this.Progres.Visible = false;
            this.Waiting.Text = "Loading...";
            this.Waiting.AutoSize = true;
            // 
            // webView21
            // 
            this.webView21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webView21.Name = "webView21";
            this.webView21.CoreWebView2InitializationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs>(this.webView21_CoreWebView2InitializationCompleted);
            this.webView21.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.webView21_NavigationCompleted);
            // 
            // TabData
            // 
            this.TabData.Controls.Add(this.TabResult);
            this.TabData.Controls.Add(this.TabLog);
            this.TabData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TabData.Size = new System.Drawing.Size(1180, 260);
            this.TabResult.Text = "Result";
            this.TabResult.Controls.Add(this.Result);
            this.TabLog.Text = "Log";
            this.TabLog.Controls.Add(this.Log);
            // 
            // timers
            // 
            this.TimerWaiting.Interval = 500;
            this.timerSaveSetting.Interval = 30000;
            this.timerSaveSetting.Tick += new System.EventHandler(this.timerSaveSetting_Tick);
            this.timerSaveToDb.Interval = 10000;
            this.timerSaveToDb.Tick += new System.EventHandler(this.timerSaveToDb_Tick);
            // 
            // FrmGalviRo
            // 
            this.ClientSize = new System.Drawing.Size(1180, 760);
            this.Controls.Add(this.webView21);
            this.Controls.Add(this.TabData);
            this.Controls.Add(this.PanelTop);
            this.Name = "FrmGalviRo";
            this.Load += new System.EventHandler(this.FrmGalviRo_Load);
            this.PanelTop.ResumeLayout(false);
            this.PanelTop.PerformLayout();
            this.TabData.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel PanelTop;
        private Sunny.UI.UILabel LblCategory;
        internal Sunny.UI.UIComboBox Category;
        private Sunny.UI.UILabel LblLimitResults;
        internal Sunny.UI.UIComboBox LimitResults;
        private Sunny.UI.UILabel LblSaveToList;
        internal Sunny.UI.UIComboTreeView SaveToList;
        internal Sunny.UI.UISymbolButton BtnAddList;
        internal Sunny.UI.UISymbolButton BtnRefreshList;
        internal Sunny.UI.UICheckBox IsDebug;
        internal Sunny.UI.UICheckBox IsLoadImages;
        internal Sunny.UI.UISymbolButton BtnProses;
        internal Sunny.UI.UISymbolButton BtnContinue;
        internal Sunny.UI.UISymbolButton BtnOtherOptions;
        internal Sunny.UI.UISymbolButton BtnActions;
        internal Sunny.UI.UISymbolButton BtnClearCache;
        internal Sunny.UI.UISymbolButton BtnExportToExcel;
        internal Sunny.UI.UIProcessBar Progres;
        internal Sunny.UI.UILabel Waiting;
        internal Microsoft.Web.WebView2.WinForms.WebView2 webView21;
        private Sunny.UI.UITabControl TabData;
        private System.Windows.Forms.TabPage TabResult;
        private System.Windows.Forms.TabPage TabLog;
        internal System.Windows.Forms.Timer TimerWaiting;
        internal System.Windows.Forms.Timer timerSaveSetting;
        internal System.Windows.Forms.Timer timerSaveToDb;
    }
}
