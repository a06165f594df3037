/*
 * Settings form that edits the session's configuration object in place. The Load handler fills
 * every control from Session.Cfg through SetCfg and only then sets SdhInit, so the TextChanged
 * handlers skip the write-backs that SetCfg itself triggers. Two handlers ignore that flag:
 * PhoneFormat and IsSaveOnlyHasPhone always copy their value into Session.Cfg. After loading, each
 * edit writes straight into Session.Cfg. Phone-format and filter edits also re-run
 * SetFilterPhoneInitial, which cleans the filter text and rebuilds its preview label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmLocantoComNgSetting : Sunny.UI.UIEditForm
    {
        /// <summary>
        /// Shared settings holder; handlers write into Session.Cfg directly, so there is no
        /// separate save step in this form.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// False while SetCfg first fills the controls on Load, so the guarded handlers do not
        /// write half-loaded values back into Session.Cfg.
        /// </summary>
        bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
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

        public FrmLocantoComNgSetting(AppSession session)
        {
            InitializeComponent();

            Session = session;
            // Matches the tab pages' background to the form's own colour.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            // Adds the form to App.TranslateForms and applies the current language to its labels
            // right away.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Not guarded by SdhInit, so this also runs when SetCfg selects the stored format
            // during Load.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();

        }

        private void FrmLocantoComNgSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            SdhInit = true;
            // Builds the phone-initial preview once, now that both the format and the filter are
            // loaded.
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // SetCfg runs after SdhInit is already true, so the change handlers copy these default
            // values into Session.Cfg field by field.
            var cfg = new AppSettings();
            SetCfg(cfg);
        }


        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void Username_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) Session.Cfg.Username = Username.Text;
        }

        private void Password_TextChanged(object sender, EventArgs e)
        {
            // Stores the password encrypted. Each keystroke re-encrypts the whole box text.
            if (SdhInit) Session.Cfg.Password = Password.Text.EncryptRSA(Module1.SERT("쌺쌾쌸쌾쌸쌸", 310966564));
        }

        private void FilterUrls_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) Session.Cfg.FilterUrls = FilterUrls.Text;
        }

        private void Interval_TextChanged(object sender, EventArgs e)
        {
            // Text that does not parse as an int, such as "12a" or an empty box, leaves the stored
            // value as it was. "12" stores 12.
            if (!SdhInit || !int.TryParse(((Control)sender).Text, out var seconds)) return;
            if (sender == IntervalListMin) Session.Cfg.IntervalListMin = seconds;
            if (sender == IntervalListMax) Session.Cfg.IntervalListMax = seconds;
            if (sender == IntervalNextPageMin) Session.Cfg.IntervalNextPageMin = seconds;
            if (sender == IntervalNextPageMax) Session.Cfg.IntervalNextPageMax = seconds;
            if (sender == IntervalDetailMin) Session.Cfg.IntervalDetailMin = seconds;
            if (sender == IntervalDetailMax) Session.Cfg.IntervalDetailMax = seconds;
        }

        /// <summary>
        /// Copies a settings object into the controls without touching Session.Cfg itself; any
        /// write-back comes from the change handlers.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Clears the password first, so an empty stored password leaves the box blank instead
            // of keeping the previous text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when no item matches, which leaves the combo box with no
            // selection.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (!string.IsNullOrEmpty(cfg.Password))
                Password.Text = cfg.Password.DecryptRSA(Module1.SERT("쌺쌾쌸쌾쌸쌸", 310966564));
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }


        /// <summary>
        /// Reads every caption from CT.Current, so calling it again after a language switch
        /// relabels the form.
        /// </summary>
        public void TranslateForm()
        {

            var t = CT.Current;

            Text = t.Options;

            TabOptions.Text = t.Options;
            TabFilters.Text = t.Filters;

            LblLogin.Text = t.Login;
            LblUsername.Text = t.Username;
            LblPassword.Text = t.Password;

            LblOptions.Text = t.Options;
            IsSaveOnlyHasPhone.Text = t.IsSaveOnlyHasPhone;

            LblInterval.Text = t.Interval;
            LblIntervalList.Text = t.GetList;
            LblIntervalNextPage.Text = t.NextPage;
            LblIntervalDetail.Text = t.GetDetail;
            LblSecond1.Text = t.Seconds;
            LblSecond2.Text = t.Seconds;
            LblSecond3.Text = t.Seconds;

            LblFilterUrls.Text = t.FilterBlockedUrls;

            BtnReset.Text = t.ResetDefault;
        }

        /// <summary>
        /// Removes one character from the filter text and saves the result to Session.Cfg. When
        /// both the phone format and the filter are non-empty, it builds one example per initial
        /// and shows them in FilterPhoneInitialInfo.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            var info = Module1.SERT("", 1580703224);
            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("질", 1163446767), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    var phoneFormat = PhoneFormat.Text;
                    var filter = FilterPhoneInitial.Text;

                    // The prefix is the part of the phone format between two marker strings.
                    string prefix = StringHelper.GetBetween(phoneFormat, Module1.SERT("㱂", 1501117546), Module1.SERT("퓽", 1951257812));

                    if (!string.IsNullOrEmpty(filter))
                    {
                        // StringSplitOptions.None keeps empty pieces, so two separators in a row
                        // still add an example that is just prefix plus suffix.
                        var initials = filter.Split(Module1.SERT("곪", 500739281), StringSplitOptions.None);
                        var items = new List<string>();
                        foreach (var initial in initials)
                        {
                            // Each example is the prefix, then the typed initial, then a fixed
                            // suffix.
                            items.Add(prefix + initial + Module1.SERT("臻臻", 1991541123));
                        }
                        info = string.Join(Module1.SERT("哇哋", 1478907115), items);

                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged, and the label still updates below using the starting
                // value of info.
                App.Debug(Module1.SERT("", 574281968) + ex.Message, Module1.SERT("", 1652926915));
            }

            // Runs after both success and failure. The localized PhoneInitial caption follows the
            // examples.
            FilterPhoneInitialInfo.Text = info + Module1.SERT("犔犚", 423785146) + Sunny.UI.BaseConfig<CT>.Current.PhoneInitial;

        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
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
