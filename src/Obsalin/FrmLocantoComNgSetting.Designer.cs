using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmLocantoComNgSetting
    {
        private static T Put<T>(T control, Control parent, string name, string text, int x, int y, int width, int height) where T : Control
        {
            control.Name = name;
            control.Text = text;
            control.Location = new Point(x, y);
            control.Size = new Size(width, height);
            parent.Controls.Add(control);
            return control;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Name = "FrmLocantoComNgSetting";
            Text = "Options";
            ClientSize = new Size(500, 470);
            Tab1 = Put(new UITabControl(), this, "Tab1", "", 0, 0, 500, 400);
            TabOptions = Put(new TabPage(), Tab1, "TabOptions", "Options", 4, 22, 492, 374);
            TabFilters = Put(new TabPage(), Tab1, "TabFilters", "Filters", 4, 22, 492, 374);

            LblLogin = Put(new UILabel(), TabOptions, "LblLogin", "Login", 10, 10, 460, 23);
            LblUsername = Put(new UILabel(), TabOptions, "LblUsername", "Username", 20, 40, 130, 23);
            Username = Put(new UITextBox(), TabOptions, "Username", "", 160, 40, 300, 23);
            LblPassword = Put(new UILabel(), TabOptions, "LblPassword", "Password", 20, 70, 130, 23);
            Password = Put(new UITextBox(), TabOptions, "Password", "", 160, 70, 300, 23);
            Password.PasswordChar = '*';

            LblOptions = Put(new UILabel(), TabOptions, "LblOptions", "Options", 10, 105, 460, 23);
            LblPhoneFormat = Put(new UILabel(), TabOptions, "LblPhoneFormat", "Phone format", 20, 135, 130, 23);
            PhoneFormat = Put(new UIComboBox(), TabOptions, "PhoneFormat", "", 160, 135, 300, 23);
            PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            PhoneFormat.Items.AddRange(new object[] { "(234)8031234567", "(0)8031234567", "(+234)8031234567" });
            LblFilterPhoneInitial = Put(new UILabel(), TabOptions, "LblFilterPhoneInitial", "Phone initial", 20, 165, 130, 23);
            FilterPhoneInitial = Put(new UITextBox(), TabOptions, "FilterPhoneInitial", "", 160, 165, 300, 23);
            FilterPhoneInitialInfo = Put(new UILabel(), TabOptions, "FilterPhoneInitialInfo", "", 160, 190, 300, 23);
            IsSaveOnlyHasPhone = Put(new UICheckBox(), TabOptions, "IsSaveOnlyHasPhone", "Save only leads that have a phone", 20, 215, 440, 23);

            LblInterval = Put(new UILabel(), TabOptions, "LblInterval", "Interval", 10, 250, 460, 23);
            LblIntervalList = Put(new UILabel(), TabOptions, "LblIntervalList", "Get list", 20, 280, 130, 23);
            IntervalListMin = Put(new UITextBox(), TabOptions, "IntervalListMin", "", 160, 280, 60, 23);
            uiLabel11 = Put(new UILabel(), TabOptions, "uiLabel11", "-", 225, 280, 20, 23);
            IntervalListMax = Put(new UITextBox(), TabOptions, "IntervalListMax", "", 250, 280, 60, 23);
            LblSecond1 = Put(new UILabel(), TabOptions, "LblSecond1", "seconds", 320, 280, 100, 23);
            LblIntervalNextPage = Put(new UILabel(), TabOptions, "LblIntervalNextPage", "Next page", 20, 310, 130, 23);
            IntervalNextPageMin = Put(new UITextBox(), TabOptions, "IntervalNextPageMin", "", 160, 310, 60, 23);
            uiLabel7 = Put(new UILabel(), TabOptions, "uiLabel7", "-", 225, 310, 20, 23);
            IntervalNextPageMax = Put(new UITextBox(), TabOptions, "IntervalNextPageMax", "", 250, 310, 60, 23);
            LblSecond2 = Put(new UILabel(), TabOptions, "LblSecond2", "seconds", 320, 310, 100, 23);
            LblIntervalDetail = Put(new UILabel(), TabOptions, "LblIntervalDetail", "Get detail", 20, 340, 130, 23);
            IntervalDetailMin = Put(new UITextBox(), TabOptions, "IntervalDetailMin", "", 160, 340, 60, 23);
            uiLabel1 = Put(new UILabel(), TabOptions, "uiLabel1", "-", 225, 340, 20, 23);
            IntervalDetailMax = Put(new UITextBox(), TabOptions, "IntervalDetailMax", "", 250, 340, 60, 23);
            LblSecond3 = Put(new UILabel(), TabOptions, "LblSecond3", "seconds", 320, 340, 100, 23);

            LblFilterUrls = Put(new UILabel(), TabFilters, "LblFilterUrls", "Blocked URLs", 10, 10, 460, 23);
            FilterUrls = Put(new UITextBox(), TabFilters, "FilterUrls", "", 10, 40, 460, 320);
            FilterUrls.Multiline = true;
            FilterUrls.ScrollBars = ScrollBars.Vertical;

            BtnReset = Put(new UISymbolButton(), this, "BtnReset", "Reset default", 10, 410, 150, 30);

            Load += FrmLocantoComNgSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            BtnReset.Click += BtnReset_Click;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            Username.TextChanged += Username_TextChanged;
            Password.TextChanged += Password_TextChanged;
            FilterUrls.TextChanged += FilterUrls_TextChanged;
            IntervalListMin.TextChanged += Interval_TextChanged;
            IntervalListMax.TextChanged += Interval_TextChanged;
            IntervalNextPageMin.TextChanged += Interval_TextChanged;
            IntervalNextPageMax.TextChanged += Interval_TextChanged;
            IntervalDetailMin.TextChanged += Interval_TextChanged;
            IntervalDetailMax.TextChanged += Interval_TextChanged;
        }
    }
}
