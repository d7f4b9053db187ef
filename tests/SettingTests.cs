using Obsalin;
using Sunny.UI;
using Xunit;
using static PluginTests;

public class SettingTests
{
    [Fact]
    public void The_dialog_shows_and_edits_the_session_settings()
    {
        var cfg = new AppSettings { PhoneFormat = "Local (0)", FilterPhoneInitial = "", IsSaveOnlyHasPhone = true, IntervalDetailMax = 9 };
        using (var frm = new FrmHomeGeSetting(new AppSession("test", "Test", cfg)))
        {
            frm.Show();
            var phoneFormat = Field<UIComboBox>(frm, "PhoneFormat");
            var initials = Field<UITextBox>(frm, "FilterPhoneInitial");
            var onlyPhone = Field<UICheckBox>(frm, "IsSaveOnlyHasPhone");
            Assert.Equal("Local (0)", phoneFormat.Text);
            Assert.True(onlyPhone.Checked);
            Assert.Equal("9", Field<UITextBox>(frm, "IntervalDetailMax").Text);

            phoneFormat.SelectedIndex = 0;
            initials.Text = "5,7";
            onlyPhone.Checked = false;
            Assert.Equal("International (+995)", cfg.PhoneFormat);
            Assert.Equal("5,7", cfg.FilterPhoneInitial);
            Assert.False(cfg.IsSaveOnlyHasPhone);
            var preview = Field<UILabel>(frm, "FilterPhoneInitialInfo").Text;
            Assert.StartsWith("+9955", preview);
            Assert.Contains("\n+9957", preview);

            Field<UISymbolButton>(frm, "BtnReset").PerformClick();
            var defaults = new AppSettings();
            Assert.Equal(defaults.FilterPhoneInitial, initials.Text);
            Assert.Equal(defaults.IsSaveOnlyHasPhone, onlyPhone.Checked);
            Assert.Equal(defaults.IntervalDetailMax.ToString(), Field<UITextBox>(frm, "IntervalDetailMax").Text);
            Assert.Equal(defaults.FilterUrls, Field<UITextBox>(frm, "FilterUrls").Text);
        }
    }
}
