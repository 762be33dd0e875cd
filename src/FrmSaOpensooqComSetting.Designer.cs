using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmSaOpensooqComSetting
    {
        private void InitializeComponent()
        {
            this.Tab1 = new UITabControl();
            this.TabOptions = new TabPage();
            this.TabFilters = new TabPage();
            this.LblLogin = new UILabel();
            this.LblUsername = new UILabel();
            this.Username = new UITextBox();
            this.LblPassword = new UILabel();
            this.Password = new UITextBox();
            this.LblOptions = new UILabel();
            this.LblPhoneFormat = new UILabel();
            this.PhoneFormat = new UIComboBox();
            this.LblFilterPhoneInitial = new UILabel();
            this.FilterPhoneInitial = new UITextBox();
            this.FilterPhoneInitialInfo = new UILabel();
            this.IsSaveOnlyHasPhone = new UICheckBox();
            this.LblInterval = new UILabel();
            this.LblIntervalList = new UILabel();
            this.IntervalListMin = new UITextBox();
            this.LblDash1 = new UILabel();
            this.IntervalListMax = new UITextBox();
            this.LblSecond1 = new UILabel();
            this.LblIntervalNextPage = new UILabel();
            this.IntervalNextPageMin = new UITextBox();
            this.LblDash2 = new UILabel();
            this.IntervalNextPageMax = new UITextBox();
            this.LblSecond2 = new UILabel();
            this.LblIntervalDetail = new UILabel();
            this.IntervalDetailMin = new UITextBox();
            this.LblDash3 = new UILabel();
            this.IntervalDetailMax = new UITextBox();
            this.LblSecond3 = new UILabel();
            this.BtnReset = new UISymbolButton();
            this.LblFilterUrls = new UILabel();
            this.FilterUrls = new UITextBox();
            this.Tab1.SuspendLayout();
            this.SuspendLayout();
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Dock = DockStyle.Fill;
            this.TabOptions.Controls.AddRange(new Control[] {
            this.LblLogin, this.LblUsername, this.Username, this.LblPassword, this.Password,
            this.LblOptions, this.LblPhoneFormat, this.PhoneFormat, this.LblFilterPhoneInitial,
            this.FilterPhoneInitial, this.FilterPhoneInitialInfo, this.IsSaveOnlyHasPhone, this.LblInterval,
            this.LblIntervalList, this.IntervalListMin, this.LblDash1, this.IntervalListMax, this.LblSecond1,
            this.LblIntervalNextPage, this.IntervalNextPageMin, this.LblDash2, this.IntervalNextPageMax, this.LblSecond2,
            this.LblIntervalDetail, this.IntervalDetailMin, this.LblDash3, this.IntervalDetailMax, this.LblSecond3,
            this.BtnReset});
            this.LblLogin.Bounds = new Rectangle(15, 15, 300, 23);
            this.LblUsername.Bounds = new Rectangle(15, 45, 110, 23);
            this.Username.Bounds = new Rectangle(130, 45, 250, 23);
            this.LblPassword.Bounds = new Rectangle(15, 75, 110, 23);
            this.Password.Bounds = new Rectangle(130, 75, 250, 23);
            this.Password.UseSystemPasswordChar = true;
            this.LblOptions.Bounds = new Rectangle(15, 115, 300, 23);
            this.LblPhoneFormat.Bounds = new Rectangle(15, 145, 110, 23);
            this.LblPhoneFormat.Text = "Phone format";
            this.PhoneFormat.Bounds = new Rectangle(130, 145, 250, 23);
            this.PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] { "+966 5XXXXXXXX", "05XXXXXXXX", "5XXXXXXXX" });
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            this.LblFilterPhoneInitial.Bounds = new Rectangle(15, 175, 110, 23);
            this.LblFilterPhoneInitial.Text = "Phone initials";
            this.FilterPhoneInitial.Bounds = new Rectangle(130, 175, 250, 23);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            this.FilterPhoneInitialInfo.Bounds = new Rectangle(130, 205, 400, 23);
            this.IsSaveOnlyHasPhone.Bounds = new Rectangle(15, 235, 400, 23);
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            this.LblInterval.Bounds = new Rectangle(15, 275, 300, 23);
            this.LblIntervalList.Bounds = new Rectangle(15, 305, 110, 23);
            this.IntervalListMin.Bounds = new Rectangle(130, 305, 50, 23);
            this.LblDash1.Bounds = new Rectangle(185, 305, 20, 23);
            this.LblDash1.Text = "-";
            this.IntervalListMax.Bounds = new Rectangle(210, 305, 50, 23);
            this.LblSecond1.Bounds = new Rectangle(265, 305, 100, 23);
            this.LblIntervalNextPage.Bounds = new Rectangle(15, 335, 110, 23);
            this.IntervalNextPageMin.Bounds = new Rectangle(130, 335, 50, 23);
            this.LblDash2.Bounds = new Rectangle(185, 335, 20, 23);
            this.LblDash2.Text = "-";
            this.IntervalNextPageMax.Bounds = new Rectangle(210, 335, 50, 23);
            this.LblSecond2.Bounds = new Rectangle(265, 335, 100, 23);
            this.LblIntervalDetail.Bounds = new Rectangle(15, 365, 110, 23);
            this.IntervalDetailMin.Bounds = new Rectangle(130, 365, 50, 23);
            this.LblDash3.Bounds = new Rectangle(185, 365, 20, 23);
            this.LblDash3.Text = "-";
            this.IntervalDetailMax.Bounds = new Rectangle(210, 365, 50, 23);
            this.LblSecond3.Bounds = new Rectangle(265, 365, 100, 23);
            this.BtnReset.Bounds = new Rectangle(15, 405, 150, 30);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            this.TabFilters.Controls.Add(this.LblFilterUrls);
            this.TabFilters.Controls.Add(this.FilterUrls);
            this.LblFilterUrls.Bounds = new Rectangle(15, 15, 400, 23);
            this.FilterUrls.Bounds = new Rectangle(15, 45, 500, 380);
            this.FilterUrls.Multiline = true;
            this.ClientSize = new Size(560, 480);
            this.Controls.Add(this.Tab1);
            this.Load += new System.EventHandler(this.FrmSaOpensooqComSetting_Load);
            this.Tab1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
