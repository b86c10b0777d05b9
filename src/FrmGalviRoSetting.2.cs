using System;
using System.Collections.Generic;
using static Module1;
using Sunny.UI;
using Newtonsoft.Json;

namespace Obsalin
{
    public partial class FrmGalviRoSetting : UIEditForm
    {
        private AppSession Session;
        private bool SdhInit = false;
        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmGalviRoSetting(AppSession session)
        {
            InitializeComponent();

            LblLogin.Enabled = false;
            LblPassword.Enabled = false;
            LblUsername.Enabled = false;
            Password.Enabled = false;
            Username.Enabled = false;

            Session = session;

            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            App.TranslateForms.Add(this);

            TranslateForm();
        }


        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session.Cfg.PhoneFormat = PhoneFormat.Text;

            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmInstagramSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);

            SdhInit = true;

            SetFilterPhoneInitial();


        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            var setting = new AppSettings();
            SetCfg(setting);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            var t=0;

            try
            {
                t = 1;

                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                t = 2;

                if (IntervalListMin.Text == "") IntervalListMin.Text = "500";
                if (IntervalListMax.Text == "") IntervalListMax.Text = "1500";
                if (IntervalNextPageMin.Text == "") IntervalNextPageMin.Text = "1000";
                if (IntervalNextPageMax.Text == "") IntervalNextPageMax.Text = "3000";
                if (IntervalDetailMin.Text == "") IntervalDetailMin.Text = "1000";
                if (IntervalDetailMax.Text == "") IntervalDetailMax.Text = "2000";

                if (FilterUrls.Text.Right(1) == "\r\n") FilterUrls.Text = FilterUrls.Text.Left(FilterUrls.Text.Length - 1);

                t = 3;

                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);

                Session.Cfg.FilterUrls = FilterUrls.Text;

                Session.LastUpdate = System.DateTime.Now;
            }
            catch (Exception ex)
            {
                App.Debug($"btnOK_Click: {t}/{ex.Message}", SERT("襪襍襅襌", 1694271779));
            }
            
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            var l = BaseConfig<UiTexts>.Current;

            this.Text = l.Options;

            TabOptions.Text = l.Options;
            TabFilters.Text = l.Filters;

            LblLogin.Text = l.Login;
            LblUsername.Text = l.Username;
            LblPassword.Text = l.Password;

            LblOptions.Text = l.Options;
            IsSaveOnlyHasPhone.Text = l.IsSaveOnlyHasPhone;

            LblInterval.Text = l.Interval;
            LblIntervalList.Text = l.GetDetail;
            LblIntervalNextPage.Text = l.NextPage;
            LblIntervalDetail.Text = l.GetDetail;
            LblSecond1.Text = l.Seconds;
            LblSecond2.Text = l.Seconds;
            LblSecond3.Text = l.Seconds;

            LblFilterUrls.Text = l.FilterBlockedUrls;

            BtnReset.Text = l.ResetDefault;

        }

        public void SetFilterPhoneInitial()
        {
            var rtn = ""; 
            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("⿴", "");

                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!String.IsNullOrEmpty(PhoneFormat.Text) && !String.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    var formatSample = PhoneFormat.Text;

                    var realPhoneFormat = StringHelper.GetBetween(formatSample, "<img class=" + "\"" + "css-1q9g1ym-ImgEmoji cdn-enum-EmojiIcon" + "\"" + " alt=" + "\"", "\"");

                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        var temp = FilterPhoneInitial.Text;
                        var initials = temp.Split(new[] { "</" }, StringSplitOptions.None);
                        var formantArray = new List<string>();
                        foreach (var initial in initials)
                            formantArray.Add( $"{realPhoneFormat}{initial}</span>");
                        rtn = String.Join("</div>", formantArray);
                    }
                }

            } catch (Exception ex)
            {
                App.Debug($"error/{ex.Message}", SERT("℘ℯℯℲℯ", 1198006621));
            }
            

            rtn = rtn + "</div>" + BaseConfig<UiTexts>.Current.PhoneInitial;

            FilterPhoneInitialInfo.Text = rtn; 

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
