namespace Obsalin
{
    partial class FrmGalviRoSetting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Tab1 = new Sunny.UI.UITabControl();
            this.TabOptions = new System.Windows.Forms.TabPage();
            this.PhoneFormat = new Sunny.UI.UIComboBox();
            this.LblPhoneFormat = new Sunny.UI.UILabel();
            this.FilterPhoneInitial = new Sunny.UI.UITextBox();
            this.LblFilterPhoneInitial = new Sunny.UI.UILabel();
            this.FilterPhoneInitialInfo = new Sunny.UI.UILabel();
            this.IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox();
            this.LblOptions = new Sunny.UI.UILabel();
            this.LblInterval = new Sunny.UI.UILabel();
            this.IntervalDetailMax = new Sunny.UI.UITextBox();
            this.LblSecond3 = new Sunny.UI.UILabel();
            this.IntervalDetailMin = new Sunny.UI.UITextBox();
            this.LblIntervalDetail = new Sunny.UI.UILabel();
            this.LblLogin = new Sunny.UI.UILabel();
            this.BtnReset = new Sunny.UI.UISymbolButton();
            this.Password = new Sunny.UI.UITextBox();
            this.LblPassword = new Sunny.UI.UILabel();
            this.Username = new Sunny.UI.UITextBox();
            this.LblUsername = new Sunny.UI.UILabel();
            this.IntervalListMin = new Sunny.UI.UITextBox();
            this.LblIntervalList = new Sunny.UI.UILabel();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.IntervalListMax = new Sunny.UI.UITextBox();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.IntervalNextPageMax = new Sunny.UI.UITextBox();
            this.LblSecond2 = new Sunny.UI.UILabel();
            this.IntervalNextPageMin = new Sunny.UI.UITextBox();
            this.LblIntervalNextPage = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.TabFilters = new System.Windows.Forms.TabPage();
            this.LblFilterUrls = new Sunny.UI.UILabel();
            this.FilterUrls = new Sunny.UI.UITextBox();
            this.LblSecond1 = new Sunny.UI.UILabel();
            ((System.ComponentModel.ISupportInitialize)(this.Tab1)).BeginInit();
            this.Tab1.SuspendLayout();
            this.TabOptions.SuspendLayout();
            this.TabFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            // 
            // UITitlePanel
            // 
            this.UITitlePanel.Size = new System.Drawing.Size(780, 39);
            // 
            // Tab1
            // 
            this.Tab1.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.Tab1.ItemSize = new System.Drawing.Size(100, 40);
            this.Tab1.Location = new System.Drawing.Point(1, 32);
            this.Tab1.MainPage = "";
            this.Tab1.Name = "Tab1";
            this.Tab1.SelectedIndex = 0;
            this.Tab1.Size = new System.Drawing.Size(779, 347);
            this.Tab1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.Tab1.TabIndex = 13;
            this.Tab1.TabVisible = false;
            // 
            // TabOptions
            // 
            this.TabOptions.AutoScroll = true;
            this.TabOptions.AutoScrollMargin = new System.Drawing.Size(0, 5);
            this.TabOptions.Controls.Add(this.PhoneFormat);
            this.TabOptions.Controls.Add(this.LblPhoneFormat);
            this.TabOptions.Controls.Add(this.FilterPhoneInitial);
            this.TabOptions.Controls.Add(this.LblFilterPhoneInitial);
            this.TabOptions.Controls.Add(this.FilterPhoneInitialInfo);
            this.TabOptions.Controls.Add(this.IsSaveOnlyHasPhone);
            this.TabOptions.Controls.Add(this.LblOptions);
            this.TabOptions.Controls.Add(this.LblInterval);
            this.TabOptions.Controls.Add(this.IntervalDetailMax);
            this.TabOptions.Controls.Add(this.LblSecond3);
            this.TabOptions.Controls.Add(this.IntervalDetailMin);
            this.TabOptions.Controls.Add(this.LblIntervalDetail);
            this.TabOptions.Controls.Add(this.LblLogin);
            this.TabOptions.Controls.Add(this.BtnReset);
            this.TabOptions.Controls.Add(this.Password);
            this.TabOptions.Controls.Add(this.LblPassword);
            this.TabOptions.Controls.Add(this.Username);
            this.TabOptions.Controls.Add(this.LblUsername);
            this.TabOptions.Controls.Add(this.IntervalListMin);
            this.TabOptions.Controls.Add(this.LblIntervalList);
            this.TabOptions.Controls.Add(this.uiLabel11);
            this.TabOptions.Controls.Add(this.IntervalListMax);
            this.TabOptions.Controls.Add(this.uiLabel7);
            this.TabOptions.Controls.Add(this.IntervalNextPageMax);
            this.TabOptions.Controls.Add(this.LblSecond2);
            this.TabOptions.Controls.Add(this.IntervalNextPageMin);
            this.TabOptions.Controls.Add(this.LblIntervalNextPage);
            this.TabOptions.Controls.Add(this.uiLabel1);
            this.TabOptions.Location = new System.Drawing.Point(101, 0);
            this.TabOptions.Name = "TabOptions";
            this.TabOptions.Padding = new System.Windows.Forms.Padding(20);
            this.TabOptions.Size = new System.Drawing.Size(678, 347);
            this.TabOptions.TabIndex = 0;
            this.TabOptions.Text = "选项";
            this.TabOptions.UseVisualStyleBackColor = true;
            // 
            // PhoneFormat
            // 
            this.PhoneFormat.DataSource = null;
            this.PhoneFormat.FillColor = System.Drawing.Color.White;
            this.PhoneFormat.FillDisableColor = System.Drawing.Color.White;
            this.PhoneFormat.FillReadOnlyColor = System.Drawing.Color.White;
            this.PhoneFormat.ItemBackStyle = Sunny.UI.BackStyle.Inherited;
            this.PhoneFormat.Items.AddRange(new object[] {
            "(???) ???-????",
            "(???) ????-????",
            "???-???-????",
            "???-????-????",
            "??-???-???-???",
            "??-???-????-????",
            "??-??-???-???",
            "??-??-???-????",
            "??-??-????-????",
            "??-???-????-????",
            "??-??????-???",
            "??-??????-????",
            "??-??????-????"});
            this.PhoneFormat.Location = new System.Drawing.Point(139, 205);
            this.PhoneFormat.MinimumSize = new System.Drawing.Size(63, 0);
            this.PhoneFormat.Name = "PhoneFormat";
            this.PhoneFormat.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.PhoneFormat.Size = new System.Drawing.Size(266, 35);
            this.PhoneFormat.SymbolSize = 24;
            this.PhoneFormat.TabIndex = 120;
            this.PhoneFormat.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.PhoneFormat.Watermark = "";
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            // 
            // LblPhoneFormat
            // 
            this.LblPhoneFormat.AutoSize = true;
            this.LblPhoneFormat.Location = new System.Drawing.Point(24, 219);
            this.LblPhoneFormat.Name = "LblPhoneFormat";
            this.LblPhoneFormat.Size = new System.Drawing.Size(66, 17);
            this.LblPhoneFormat.TabIndex = 119;
            this.LblPhoneFormat.Text = "电话格式";
            // 
            // FilterPhoneInitial
            // 
            this.FilterPhoneInitial.ButtonStyleInherited = false;
            this.FilterPhoneInitial.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.FilterPhoneInitial.FillColor = System.Drawing.Color.White;
            this.FilterPhoneInitial.FillDisableColor = System.Drawing.Color.White;
            this.FilterPhoneInitial.FillReadOnlyColor = System.Drawing.Color.White;
            this.FilterPhoneInitial.ItemBackStyle = Sunny.UI.BackStyle.Inherited;
            this.FilterPhoneInitial.Location = new System.Drawing.Point(139, 257);
            this.FilterPhoneInitial.Multiline = true;
            this.FilterPhoneInitial.Name = "FilterPhoneInitial";
            this.FilterPhoneInitial.Padding = new System.Windows.Forms.Padding(5);
            this.FilterPhoneInitial.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(114)))), ((int)(((byte)(184)))));
            this.FilterPhoneInitial.Size = new System.Drawing.Size(331, 58);
            this.FilterPhoneInitial.Style = Sunny.UI.UIStyle.Custom;
            this.FilterPhoneInitial.TabIndex = 118;
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            // 
            // LblFilterPhoneInitial
            // 
            this.LblFilterPhoneInitial.AutoSize = true;
            this.LblFilterPhoneInitial.Location = new System.Drawing.Point(24, 257);
            this.LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            this.LblFilterPhoneInitial.Size = new System.Drawing.Size(94, 17);
            this.LblFilterPhoneInitial.TabIndex = 117;
            this.LblFilterPhoneInitial.Text = "手机号前导码";
            // 
            // FilterPhoneInitialInfo
            // 
            this.FilterPhoneInitialInfo.AutoSize = true;
            this.FilterPhoneInitialInfo.Location = new System.Drawing.Point(136, 238);
            this.FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
            this.FilterPhoneInitialInfo.Size = new System.Drawing.Size(52, 17);
            this.FilterPhoneInitialInfo.TabIndex = 116;
            this.FilterPhoneInitialInfo.Text = "手机号 ";
            // 
            // IsSaveOnlyHasPhone
            // 
            this.IsSaveOnlyHasPhone.Checked = true;
            this.IsSaveOnlyHasPhone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IsSaveOnlyHasPhone.CheckStyleInherited = false;
            this.IsSaveOnlyHasPhone.EnabledCalculateFont = false;
            this.IsSaveOnlyHasPhone.FillColor = System.Drawing.Color.White;
            this.IsSaveOnlyHasPhone.Location = new System.Drawing.Point(24, 177);
            this.IsSaveOnlyHasPhone.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            this.IsSaveOnlyHasPhone.Size = new System.Drawing.Size(246, 22);
            this.IsSaveOnlyHasPhone.Style = Sunny.UI.UIStyle.Custom;
            this.IsSaveOnlyHasPhone.TabIndex = 115;
            this.IsSaveOnlyHasPhone.Text = "仅保存带手机信息的";
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            // 
            // LblOptions
            // 
            this.LblOptions.AutoSize = true;
            this.LblOptions.Location = new System.Drawing.Point(24, 20);
            this.LblOptions.Name = "LblOptions";
            this.LblOptions.Size = new System.Drawing.Size(38, 17);
            this.LblOptions.StyleCustomMode = true;
            this.LblOptions.TabIndex = 110;
            this.LblOptions.Text = "选项";
            this.LblOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblInterval
            // 
            this.LblInterval.AutoSize = true;
            this.LblInterval.Location = new System.Drawing.Point(24, 115);
            this.LblInterval.Name = "LblInterval";
            this.LblInterval.Size = new System.Drawing.Size(66, 17);
            this.LblInterval.TabIndex = 109;
            this.LblInterval.Text = "间隔时间";
            // 
            // IntervalDetailMax
            // 
            this.IntervalDetailMax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.IntervalDetailMax.DoubleValue = 1014D;
            this.IntervalDetailMax.FillColor = System.Drawing.Color.White;
            this.IntervalDetailMax.FillDisableColor = System.Drawing.Color.White;
            this.IntervalDetailMax.FillReadOnlyColor = System.Drawing.Color.White;
            this.IntervalDetailMax.IntValue = 1014;
            this.IntervalDetailMax.ItemBackStyle = Sunny.UI.BackStyle.Inherited;
            this.IntervalDetailMax.Location = new System.Drawing.Point(222, 143);
            this.IntervalDetailMax.MinimumSize = new System.Drawing.Size(1, 1);
            this.IntervalDetailMax.Name = "IntervalDetailMax";
            this.IntervalDetailMax.Padding = new System.Windows.Forms.Padding(5);
            this.IntervalDetailMax.ShowText = false;
            this.IntervalDetailMax.Size = new System.Drawing.Size(50, 25);
            this.IntervalDetailMax.TabIndex = 108;
            this.IntervalDetailMax.Text = "1014";
            this.IntervalDetailMax.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.IntervalDetailMax.Watermark = "";
            // 
            // LblSecond3
            // 
            this.LblSecond3.AutoSize = true;
            this.LblSecond3.Location = new System.Drawing.Point(258, 142);
            this.LblSecond3.Name = "LblSecond3";
            this.LblSecond3.Size = new System.Drawing.Size(21, 17);
            this.LblSecond3.TabIndex = 101;
            this.LblSecond3.Text = "秒";
            // 
            // IntervalDetailMin
            // 
            this.IntervalDetailMin.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.IntervalDetailMin.DoubleValue = 1014D;
            this.IntervalDetailMin.FillColor = System.Drawing.Color.White;
            this.IntervalDetailMin.FillDisableColor = System.Drawing.Color.White;
            this.IntervalDetailMin.FillReadOnlyColor = System.Drawing.Color.White;
            this.IntervalDetailMin.IntValue = 1014;
            this.IntervalDetailMin.ItemBackStyle = Sunny.UI.BackStyle.Inherited;
            this.IntervalDetailMin.Location = new System.Drawing.Point(139, 143);
            this.IntervalDetailMin.MinimumSize = new System.Drawing.Size(1, 1);
            this.IntervalDetailMin.Name = "IntervalDetailMin";
            this.IntervalDetailMin.Padding = new System.Windows.Forms.Padding(5);
            this.IntervalDetailMin.ShowText = false;
            this.IntervalDetailMin.Size = new System.Drawing.Size(50, 25);
            this.IntervalDetailMin.TabIndex = 107;
            this.IntervalDetailMin.Text = "1014";
            this.IntervalDetailMin.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.IntervalDetailMin.Watermark = "";
            // 
            // LblIntervalDetail
            // 
            this.LblIntervalDetail.AutoSize = true;
            this.LblIntervalDetail.Location = new System.Drawing.Point(24, 147);
            this.LblIntervalDetail.Name = "LblIntervalDetail";
            this.LblIntervalDetail.Size = new System.Drawing.Size(94, 17);
            this.LblIntervalDetail.StyleCustomMode = true;
            this.LblIntervalDetail.TabIndex = 98;
            this.LblIntervalDetail.Text = "详细页面间隔";
            this.LblIntervalDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblLogin
            // 
            this.LblLogin.AutoSize = true;
            this.LblLogin.Location = new System.Drawing.Point(24, 341);
            this.LblLogin.Name = "LblLogin";
            this.LblLogin.Size = new System.Drawing.Size(42, 17);
            this.LblLogin.StyleCustomMode = true;
            this.LblLogin.TabIndex = 111;
            this.LblLogin.Text = "登录";
            this.LblLogin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnReset
            // 
            this.BtnReset.FillColor = System.Drawing.Color.DimGray;
            this.BtnReset.Location = new System.Drawing.Point(375, 441);
            this.BtnReset.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(95, 35);
            this.BtnReset.Style = Sunny.UI.UIStyle.Custom;
            this.BtnReset.TabIndex = 112;
            this.BtnReset.Text = "重置";
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // Password
            // 
            this.Password.ButtonStyleInherited = false;
            this.Password.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Password.FillColor = System.Drawing.Color.White;
            this.Password.FillDisableColor = System.Drawing.Color.White;
            this.Password.FillReadOnlyColor = System.Drawing.Color.White;
            this.Password.ItemBackStyle = Sunny.UI.BackStyle.Inherited;
            this.Password.Location = new System.Drawing.Point(375, 378);
            this.Password.MinimumSize = new System.Drawing.Size(1, 1);
            this.Password.Name = "Password";
            this.Password.PasswordChar = '●';
            this.Password.Padding = new System.Windows.Forms.Padding(5);
            this.Password.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(114)))), ((int)(((byte)(184)))));
            this.Password.ShowText = false;
            this.Password.Size = new System.Drawing.Size(331, 58);
            this.Password.Style = Sunny.UI.UIStyle.Custom;
            this.Password.TabIndex = 116;
            // 
            // LblPassword
            // 
            this.LblPassword.AutoSize = true;
            this.LblPassword.Location = new System.Drawing.Point(264, 392);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Size = new System.Drawing.Size(36, 17);
            this.LblPassword.StyleCustomMode = true;
            this.LblPassword.TabIndex = 115;
            this.LblPassword.Text = "密码";
            this.LblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Username
            // 
            this.Username.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Username.FillColor = System.Drawing.Color.White;
            this.Username.FillDisableColor = System.Drawing.Color.White;
            this.Username.FillReadOnlyColor = System.Drawing.Color.White;
            this.Username.ItemBackStyle = Sunny.UI.BackStyle.Inherited;
            this.Username.Location = new System.Drawing.Point(139, 378);
            this.Username.MinimumSize = new System.Drawing.Size(1, 1);
            this.Username.Name = "Username";
            this.Username.Padding = new System.Windows.Forms.Padding(5);
            this.Username.ShowText = false;
            this.Username.Size = new System.Drawing.Size(111, 35);
            this.Username.TabIndex = 114;
            this.Username.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Username.Watermark = "";
            // 
            // LblUsername
            // 
            this.LblUsername.AutoSize = true;
            this.LblUsername.Location = new System.Drawing.Point(24, 392);
            this.LblUsername.Name = "LblUsername";
            this.LblUsername.Size = new System.Drawing.Size(36, 17);
            this.LblUsername.StyleCustomMode = true;
            this.LblUsername.TabIndex = 113;
            this.LblUsername.Text = "帐户";
            this.LblUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IntervalListMin
            // 
            this.IntervalListMin.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.IntervalListMin.DoubleValue = 1014D;
            this.IntervalListMin.FillColor = System.Drawing.Color.White;
            this.IntervalListMin.FillDisableColor = System.Drawing.Color.White;
            this.IntervalListMin.FillReadOnlyColor = System.Drawing.Color.White;
            this.IntervalListMin.IntValue = 1014;
            this.IntervalListMin.ItemBackStyle = Sunny.UI.BackStyle.Inherited;
            this.IntervalListMin.Location = new System.Drawing.Point(139, 53);
            this.IntervalListMin.MinimumSize = new System.Drawing.Size(1, 1);
            this.IntervalListMin.Name = "IntervalListMin";
            this.IntervalListMin.Padding = new System.Windows.Forms.Padding(5);
            this.IntervalListMin.ShowText = false;
            this.IntervalListMin.Size = new System.Drawing.Size(50, 25);
            this.IntervalListMin.TabIndex = 107;
            this.IntervalListMin.Text = "1014";
            this.IntervalListMin.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.IntervalListMin.Watermark = "";
            // 
            // LblIntervalList
            // 
            this.LblIntervalList.AutoSize = true;
            this.LblIntervalList.Location = new System.Drawing.Point(24, 57);
            this.LblIntervalList.Name = "LblIntervalList";
            this.LblIntervalList.Size = new System.Drawing.Size(66, 17);
            this.LblIntervalList.StyleCustomMode = true;
            this.LblIntervalList.TabIndex = 98;
            this.LblIntervalList.Text = "列表页面";
            this.LblIntervalList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel11
            // 
            this.uiLabel11.AutoSize = true;
            this.uiLabel11.Location = new System.Drawing.Point(258, 53);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new System.Drawing.Size(21, 17);
            this.uiLabel11.TabIndex = 101;
            this.uiLabel11.Text = "秒";
            // 
            // IntervalListMax
            // 
            this.IntervalListMax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.IntervalListMax.DoubleValue = 1014D;
            this.IntervalListMax.FillColor = System.Drawing.Color.White;
            this.IntervalListMax.FillDisableColor = System.Drawing.Color.White;
            this.IntervalListMax.FillReadOnlyColor = System.Drawing.Color.White;
            this.IntervalListMax.IntValue = 1014;
            this.IntervalListMax.ItemBackStyle = Sunny.UI.BackStyle.Inherited;
            this.IntervalListMax.Location = new System.Drawing.Point(222, 53);
            this.IntervalListMax.MinimumSize = new System.Drawing.Size(1, 1);
            this.IntervalListMax.Name = "IntervalListMax";
            this.IntervalListMax.Padding = new System.Windows.Forms.Padding(5);
            this.IntervalListMax.ShowText = false;
            this.IntervalListMax.Size = new System.Drawing.Size(50, 25);
            this.IntervalListMax.TabIndex = 108;
            this.IntervalListMax.Text = "1014";
            this.IntervalListMax.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.IntervalListMax.Watermark = "";
            // 
            // uiLabel7
            // 
            this.uiLabel7.AutoSize = true;
            this.uiLabel7.Location = new System.Drawing.Point(203, 56);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(10, 17);
            this.uiLabel7.TabIndex = 99;
            this.uiLabel7.Text = "-";
            // 
            // IntervalNextPageMax
            // 
            this.IntervalNextPageMax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.IntervalNextPageMax.DoubleValue = 1014D;
            this.IntervalNextPageMax.FillColor = System.Drawing.Color.White;
            this.IntervalNextPageMax.FillDisableColor = System.Drawing.Color.White;
            this.IntervalNextPageMax.FillReadOnlyColor = System.Drawing.Color.White;
            this.IntervalNextPageMax.IntValue = 1014;
            this.IntervalNextPageMax.ItemBackStyle = Sunny.UI.BackStyle.Inherited;
            this.IntervalNextPageMax.Location = new System.Drawing.Point(222, 98);
            this.IntervalNextPageMax.MinimumSize = new System.Drawing.Size(1, 1);
            this.IntervalNextPageMax.Name = "IntervalNextPageMax";
            this.IntervalNextPageMax.Padding = new System.Windows.Forms.Padding(5);
            this.IntervalNextPageMax.ShowText = false;
            this.IntervalNextPageMax.Size = new System.Drawing.Size(50, 25);
            this.IntervalNextPageMax.TabIndex = 108;
            this.IntervalNextPageMax.Text = "1014";
            this.IntervalNextPageMax.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.IntervalNextPageMax.Watermark = "";
            // 
            // LblSecond2
            // 
            this.LblSecond2.AutoSize = true;
            this.LblSecond2.Location = new System.Drawing.Point(258, 101);
            this.LblSecond2.Name = "LblSecond2";
            this.LblSecond2.Size = new System.Drawing.Size(21, 17);
            this.LblSecond2.TabIndex = 101;
            this.LblSecond2.Text = "秒";
            // 
            // IntervalNextPageMin
            // 
            this.IntervalNextPageMin.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.IntervalNextPageMin.DoubleValue = 1014D;
            this.IntervalNextPageMin.FillColor = System.Drawing.Color.White;
            this.IntervalNextPageMin.FillDisableColor = System.Drawing.Color.White;
            this.IntervalNextPageMin.FillReadOnlyColor = System.Drawing.Color.White;
            this.IntervalNextPageMin.IntValue = 1014;
            this.IntervalNextPageMin.ItemBackStyle = Sunny.UI.BackStyle.Inherited;
            this.IntervalNextPageMin.Location = new System.Drawing.Point(139, 98);
            this.IntervalNextPageMin.MinimumSize = new System.Drawing.Size(1, 1);
            this.IntervalNextPageMin.Name = "IntervalNextPageMin";
            this.IntervalNextPageMin.Padding = new System.Windows.Forms.Padding(5);
            this.IntervalNextPageMin.ShowText = false;
            this.IntervalNextPageMin.Size = new System.Drawing.Size(50, 25);
            this.IntervalNextPageMin.TabIndex = 107;
            this.IntervalNextPageMin.Text = "1014";
            this.IntervalNextPageMin.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.IntervalNextPageMin.Watermark = "";
            // 
            // LblIntervalNextPage
            // 
            this.LblIntervalNextPage.AutoSize = true;
            this.LblIntervalNextPage.Location = new System.Drawing.Point(24, 102);
            this.LblIntervalNextPage.Name = "LblIntervalNextPage";
            this.LblIntervalNextPage.Size = new System.Drawing.Size(82, 17);
            this.LblIntervalNextPage.StyleCustomMode = true;
            this.LblIntervalNextPage.TabIndex = 98;
            this.LblIntervalNextPage.Text = "下页列表间隔";
            this.LblIntervalNextPage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Location = new System.Drawing.Point(203, 102);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(10, 17);
            this.uiLabel1.TabIndex = 99;
            this.uiLabel1.Text = "-";
            // 
            // TabFilters
            // 
            this.TabFilters.AutoScroll = true;
            this.TabFilters.AutoScrollMargin = new System.Drawing.Size(0, 5);
            this.TabFilters.BackColor = System.Drawing.Color.White;
            this.TabFilters.Controls.Add(this.LblFilterUrls);
            this.TabFilters.Controls.Add(this.FilterUrls);
            this.TabFilters.Controls.Add(this.LblSecond1);
            this.TabFilters.Location = new System.Drawing.Point(101, 0);
            this.TabFilters.Name = "TabFilters";
            this.TabFilters.Padding = new System.Windows.Forms.Padding(20);
            this.TabFilters.Size = new System.Drawing.Size(678, 347);
            this.TabFilters.TabIndex = 1;
            this.TabFilters.Text = "过滤";
            // 
            // LblFilterUrls
            // 
            this.LblFilterUrls.AutoSize = true;
            this.LblFilterUrls.Location = new System.Drawing.Point(24, 20);
            this.LblFilterUrls.Name = "LblFilterUrls";
            this.LblFilterUrls.Size = new System.Drawing.Size(56, 17);
            this.LblFilterUrls.StyleCustomMode = true;
            this.LblFilterUrls.TabIndex = 98;
            this.LblFilterUrls.Text = "屏蔽网址";
            this.LblFilterUrls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FilterUrls
            // 
            this.FilterUrls.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.FilterUrls.FillColor = System.Drawing.Color.White;
            this.FilterUrls.FillDisableColor = System.Drawing.Color.White;
            this.FilterUrls.FillReadOnlyColor = System.Drawing.Color.White;
            this.FilterUrls.ItemBackStyle = Sunny.UI.BackStyle.Inherited;
            this.FilterUrls.Location = new System.Drawing.Point(123, 18);
            this.FilterUrls.MinimumSize = new System.Drawing.Size(1, 1);
            this.FilterUrls.Multiline = true;
            this.FilterUrls.Name = "FilterUrls";
            this.FilterUrls.Padding = new System.Windows.Forms.Padding(5);
            this.FilterUrls.Size = new System.Drawing.Size(537, 196);
            this.FilterUrls.TabIndex = 107;
            // 
            // LblSecond1
            // 
            this.LblSecond1.AutoSize = true;
            this.LblSecond1.ForeColor = System.Drawing.Color.Red;
            this.LblSecond1.Location = new System.Drawing.Point(120, 217);
            this.LblSecond1.Name = "LblSecond1";
            this.LblSecond1.Size = new System.Drawing.Size(290, 17);
            this.LblSecond1.TabIndex = 101;
            this.LblSecond1.Text = "分号间隔 # 开头忽略 正则表达式 区分大小写  3行以内";
            // 
            // FrmGalviRoSetting
            // 
            this.ClientSize = new System.Drawing.Size(780, 466);
            this.Controls.Add(this.Tab1);
            this.MaximumSize = new System.Drawing.Size(780, 466);
            this.MinimumSize = new System.Drawing.Size(780, 466);
            this.Name = "FrmGalviRoSetting";
            this.Text = "选项";
            this.Load += new System.EventHandler(this.FrmBruneiclassifiedComSetting_Load);
            this.Controls.SetChildIndex(this.UITitlePanel, 0);
            this.Controls.SetChildIndex(this.Tab1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Tab1)).EndInit();
            this.Tab1.ResumeLayout(false);
            this.TabOptions.ResumeLayout(false);
            this.TabOptions.PerformLayout();
            this.TabFilters.ResumeLayout(false);
            this.TabFilters.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblPhoneFormat;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;
    }
}
