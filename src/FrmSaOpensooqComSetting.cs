/*
 * A settings dialog that copies an AppSettings object into its controls and pushes some edits
 * straight back into the shared Session.Cfg. The Load handler fills the controls through SetCfg,
 * then sets IsInitialized so the phone-prefix preview is rebuilt only after every control holds
 * its value. The phone format, phone-only checkbox and phone-prefix handlers write to Session.Cfg
 * as the user edits. Reset reuses SetCfg with a fresh AppSettings, so those same handlers then
 * carry the default values into Session.Cfg.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Obsalin
{
    public partial class FrmSaOpensooqComSetting : Sunny.UI.UIEditForm
    {
        AppSession Session;
        /// <summary>
        /// Stays false while SetCfg runs during Load, so the change events that SetCfg fires don't
        /// rebuild the preview from half-filled controls.
        /// </summary>
        bool IsInitialized = false;
        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel LblDash1;
        private UITextBox IntervalListMax;
        private UILabel LblDash2;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel LblDash3;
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

        public FrmSaOpensooqComSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // Gives the tab pages the form's background colour.
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;
            // Registers the form in App.TranslateForms before applying the current texts once
            // here.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs even before initialization, so SetCfg's SelectedIndex assignment already writes
            // the chosen format to the config.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (IsInitialized)
                SetFilterPhoneInitial();
        }

        private void FrmSaOpensooqComSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            IsInitialized = true;
            SetFilterPhoneInitial();

        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Any handler fired by the changed control values stores these defaults in
            // Session.Cfg.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires only when the value actually changes, so SetCfg with an equal
            // value leaves the config untouched.
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (IsInitialized) SetFilterPhoneInitial();

        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // An empty or null stored password shows as blank and skips DecryptRSA.
            Password.Text = string.IsNullOrEmpty(cfg.Password) ? "" :  cfg.Password.DecryptRSA("".SERT(529681229));
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when no item matches, which leaves the combo box with no
            // selection.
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
            // Every label comes from the current TranslationTexts instance.
            var label = BaseConfig<TranslationTexts>.Current;
            this.Text = label.Options;
            TabOptions.Text = label.Options;
            TabFilters.Text = label.Filters;
            LblLogin.Text = label.Login;
            LblUsername.Text = label.Username;
            LblPassword.Text = label.Password;
            LblOptions.Text = label.Options;
            IsSaveOnlyHasPhone.Text = label.IsSaveOnlyHasPhone;
            LblInterval.Text = label.Interval;
            LblIntervalList.Text = label.GetList;
            LblIntervalNextPage.Text = label.NextPage;
            LblIntervalDetail.Text = label.GetDetail;
            LblSecond1.Text = label.Seconds;
            LblSecond2.Text = label.Seconds;
            LblSecond3.Text = label.Seconds;
            LblFilterUrls.Text = label.FilterBlockedUrls;
            BtnReset.Text = label.ResetDefault;

        }

        public void SetFilterPhoneInitial()
        {
            // Default preview text, kept when either input is empty or an exception occurs.
            string checks = "".SERT(587639231);
            try
            {
                // Strips a fixed sequence from the user's text, then stores the result in the
                // config before the preview is built.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("\uEB26".SERT(631171841), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The prefix for each entry is the part of the phone format text found between
                    // two markers.
                    string filterName = StringHelper.GetBetween(PhoneFormat.Text, "樛".SERT(1213164083), "\uEF98".SERT(1696001969));
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // StringSplitOptions.None keeps empty pieces; a trailing separator adds an
                        // entry of only the prefix and suffix.
                        string[] filterPhoneInitials = FilterPhoneInitial.Text.Split(new[] { "폻".SERT(1143854016) }, StringSplitOptions.None);
                        List<string> checkList = new List<string>();
                        foreach (var filterPhoneInitial in filterPhoneInitials)
                        {
                            // For example, pieces "a" and "b" give two entries, prefix+"a"+suffix
                            // and prefix+"b"+suffix, which are then joined.
                            checkList.Add(filterName + filterPhoneInitial + "罕罕".SERT(182419245));
                        }
                        checks = string.Join("튛튗".SERT(428331703), checkList);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the preview still gets updated below.
                App.Debug("SetFilterPhoneInitial:" + ex.Message, "鹐鹧鹧鹺鹧".SERT(451583509));
            }
            // Runs on both success and failure, appending the translated PhoneInitial label.
            FilterPhoneInitialInfo.Text = checks + "\uF1C8\uF1C6".SERT(1408365030) + BaseConfig<TranslationTexts>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on an explicit dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }


}
