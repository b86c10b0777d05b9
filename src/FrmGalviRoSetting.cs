/*
 * Shows and edits the settings held in the shared AppSession.Cfg. On Load, SetCfg fills the
 * controls from Cfg and then a phone-prefix preview is built. The phone format, prefix and
 * checkbox handlers write to Cfg as soon as the user changes them, while btnOK_Click writes the
 * remaining fields. SdhInit keeps the preview from being rebuilt while the controls are still
 * being filled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sunny.UI;
using static Module1; //SERT

namespace Obsalin
{
    public partial class FrmGalviRoSetting : UIEditForm
    {
        /// <summary>
        /// Cfg on this object is changed in place, so changes made by the event handlers take
        /// effect before OK is pressed.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has run SetCfg, because filling the controls fires TextChanged
        /// and SelectedIndexChanged, and those handlers must not rebuild the preview during that
        /// step.
        /// </summary>
        private bool SdhInit = false;
        public FrmGalviRoSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;

            // Replaces the tab page colours set in the designer so both pages match the form.
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            App.TranslateForms.Add(this);

            TranslateForm();
        }
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saved immediately rather than on OK, unlike the interval and filter fields.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }
        private void FrmBruneiclassifiedComSetting_Load(object sender, EventArgs e)
        {
            // SetCfg runs while SdhInit is still false, then one explicit call builds the preview.
            SetCfg(Session.Cfg);

            SdhInit = true;
            SetFilterPhoneInitial();
        }
        private void BtnReset_Click(object sender, EventArgs e)
        {
            // A new AppSettings supplies the defaults to the controls only; handlers fired by
            // SetCfg still write phone format, prefix and checkbox into Session.Cfg, because
            // SdhInit is already true.
            var cfg = new AppSettings();

            SetCfg(cfg);
        }
        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records the stage reached, so the debug log tells which block threw: 1 for the phone
            // fields, 2 for the text adjustments, 3 for the assignments.
            int iCode = 0;

            try
            {
                iCode = 1;

                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                iCode = 2;

                // Each interval box whose text equals the first SERT value gets the second SERT
                // value instead, before Convert.ToInt32 reads it below.
                if (IntervalListMin.Text == SERT("黧", 1117822679)) IntervalListMin.Text = SERT("瓴", 416183493);
                if (IntervalListMax.Text == SERT("Ⱗ", 54864919)) IntervalListMax.Text = SERT("\u2000", 1760239669);
                if (IntervalNextPageMin.Text == SERT("檔", 975465124)) IntervalNextPageMin.Text = SERT("翳", 1376026562);
                if (IntervalNextPageMax.Text == SERT("홓", 721737315)) IntervalNextPageMax.Text = SERT("‴", 980885505);
                if (IntervalDetailMin.Text == SERT("鞇", 1945868215)) IntervalDetailMin.Text = SERT("浞", 1274244463);
                if (IntervalDetailMax.Text == SERT("橠", 2022795856)) IntervalDetailMax.Text = SERT("␎", 1834230843);

                // Drops a single trailing character from the URL filter when it matches this SERT
                // value.
                if (FilterUrls.Text.Right(1) == SERT("驲", 1039637006))
                    FilterUrls.Text = FilterUrls.Text.Left(FilterUrls.Text.Length - 1);

                iCode = 3;

                Session.Cfg.Username = Username.Text;
                // SetCfg decrypts with the same SERT argument, so the two calls must stay in step.
                Session.Cfg.Password = Password.Text.EncryptRSA(SERT("޸޳", 3881));
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;

                // Non-numeric text throws a FormatException here; fields after the failing one
                // keep their old values, and the error is logged with stage 3.
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);

                Session.Cfg.FilterUrls = FilterUrls.Text;

                // Reached only if every step above succeeded.
                Session.LastUpdate = DateTime.Now;
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, which leaves Cfg partly updated and
                // LastUpdate unchanged.
                App.Debug($"{iCode} {ex.Message}", SERT("궉궮궦궯", 595701184));
            }
        }
        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        { 
            if (SdhInit) SetFilterPhoneInitial();
        }
        public void SetCfg(AppSettings cfg)
        {
            this.Username.Text = cfg.Username;
            // Cleared first so that an empty stored password shows a blank box instead of the
            // previous text.
            this.Password.Text = ""; 
            if (!cfg.Password.IsNullOrEmpty())
            { 
                this.Password.Text = cfg.Password.DecryptRSA(SERT("޸޳", 3881));
            }

            this.FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when no item matches, which clears the selection.
            this.PhoneFormat.SelectedIndex = this.PhoneFormat.FindStringExact(cfg.PhoneFormat);

            this.IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

            this.IntervalListMin.Text = cfg.IntervalListMin.ToString();
            this.IntervalListMax.Text = cfg.IntervalListMax.ToString();

            this.IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            this.IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();

            this.IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            this.IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();

            this.FilterUrls.Text = cfg.FilterUrls; 
        }
        public void TranslateForm()
        {
            UiTexts CFG = BaseConfig<UiTexts>.Current;

            this.Text = CFG.Options;
            this.TabOptions.Text = CFG.Options;
            this.TabFilters.Text = CFG.Filters;

            LblLogin.Text = CFG.Login;
            LblUsername.Text = CFG.Username;
            LblPassword.Text = CFG.Password;

            LblOptions.Text = CFG.Options;
            IsSaveOnlyHasPhone.Text = CFG.IsSaveOnlyHasPhone;
            LblInterval.Text = CFG.Interval;
            LblIntervalList.Text = CFG.GetList;
            LblIntervalNextPage.Text = CFG.NextPage;
            LblIntervalDetail.Text = CFG.GetDetail;
            LblSecond1.Text = CFG.Seconds;
            LblSecond2.Text = CFG.Seconds;
            LblSecond3.Text = CFG.Seconds;

            LblFilterUrls.Text = CFG.FilterBlockedUrls;

            BtnReset.Text = CFG.ResetDefault;
        }
        public void SetFilterPhoneInitial()
        {
            // Stays at this SERT value when the format or the prefix text is empty, or when an
            // exception is thrown.
            string strSplitLastLetterFilter = SERT("", 572707258);
            string strPhoneInitial;
            try
            {
                // Removes every occurrence of a SERT string from the prefix text, then stores the
                // result in Cfg.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(SERT("⛲", 1627334357), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!PhoneFormat.Text.IsNullOrEmpty() && !FilterPhoneInitial.Text.IsNullOrEmpty())
                {
                    // The leading part of the number is taken between two SERT delimiters in the
                    // chosen format.
                    strPhoneInitial = PhoneFormat.Text.GetBetween(SERT("ﯲ", 1771305946), SERT("ﮭ", 1124400004));

                    if (!FilterPhoneInitial.Text.IsNullOrEmpty())
                    {
                        var arrFilter = FilterPhoneInitial.Text.Split(SERT("\uE8FD", 1078585542), StringSplitOptions.None);
                        List<string> filter = new List<string>();
                        foreach (string item in arrFilter)
                        {
                            // For example, with format part "P" and items "1" and "2", this builds
                            // "P1" and "P2", each followed by the SERT suffix, and then joins them
                            // with the separator below.
                            filter.Add(strPhoneInitial + item + SERT("豛豛", 1057131555));
                        }
                        strSplitLastLetterFilter = string.Join(SERT("ႰႼ", 2119110812), filter);
                    }
                }

            }
            catch (Exception ex)
            {
                App.Debug($"{SERT("⋓⋥⋴⋆⋩⋬⋴⋥⋲⋐⋨⋯⋮⋥⋉⋮⋩⋴⋩⋡⋬⊺⊠", 1815552640) + ex.Message}", SERT("ǛǬǬǱǬ", 1250820510));
            } 
            // Runs even after an exception, showing whatever filter text was built, followed by
            // the localized PhoneInitial label.
            FilterPhoneInitialInfo.Text = strSplitLastLetterFilter + SERT("㙤㙪", 1802188362) + BaseConfig<UiTexts>.Current.PhoneInitial;
        }
    }
}
