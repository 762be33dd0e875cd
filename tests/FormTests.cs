/*
 * Drives the settings dialog through its private controls, reached by reflection, and checks that
 * each edit reaches the session's settings and rebuilds the phone-initial info label. Each test
 * gets a new session with three non-default settings and a new, shown form, which is disposed
 * afterwards.
 */
using System;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class FormTests : IDisposable
{
    /// <summary>
    /// IntervalDetailMax 9 differs from the 5 that a reset shows, so the tests can tell session
    /// values from defaults.
    /// </summary>
    readonly AppSession session = new AppSession("t", "t", new AppSettings { PhoneFormat = "05XXXXXXXX", FilterPhoneInitial = "5", IntervalDetailMax = 9 });
    readonly FrmSaOpensooqComSetting form;
    /// <summary>
    /// Read before any test swaps the current texts.
    /// </summary>
    readonly string suffix = BaseConfig<TranslationTexts>.Current.PhoneInitial;

    public FormTests()
    {
        form = new FrmSaOpensooqComSetting(session);
        form.Show();
        // Lets pending window messages run before any assertion.
        Application.DoEvents();
    }

    public void Dispose() => form.Dispose();

    /// <summary>
    /// GetField finds only non-public instance fields declared on the form class, so a renamed
    /// control gives null and the call throws.
    /// </summary>
    T Get<T>(string name) => (T)typeof(FrmSaOpensooqComSetting).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);

    string Info => Get<Label>("FilterPhoneInitialInfo").Text;

    [Fact]
    public void OpeningShowsSessionCfgAndTranslatedLabels()
    {
        Assert.Contains(form, App.TranslateForms);
        Assert.Equal("Options", form.Text);
        Assert.Equal("05XXXXXXXX", Get<ComboBox>("PhoneFormat").Text);
        Assert.Equal("9", Get<TextBox>("IntervalDetailMax").Text);
        Assert.StartsWith("5", Info);
        Assert.EndsWith(suffix, Info);
        Assert.NotEqual(Get<Label>("LblIntervalDetail").Text, Get<Label>("LblIntervalList").Text);

        var texts = BaseConfig<TranslationTexts>.Current;
        BaseConfig<TranslationTexts>.Current = new TranslationTexts { Options = "Optionen" };
        form.TranslateForm();
        // The English texts are put back right after translating, so later tests see them.
        BaseConfig<TranslationTexts>.Current = texts;
        Assert.Equal("Optionen", form.Text);
    }

    [Fact]
    public void ChoosingPhoneFormatSavesItAndRebuildsInfo()
    {
        var format = Get<ComboBox>("PhoneFormat");
        // Index -1 clears the selection; the session's format should then be empty and the info
        // label should lack the 5.
        format.SelectedIndex = -1;
        Assert.Equal("", session.Cfg.PhoneFormat);
        Assert.DoesNotContain("5", Info);
        format.SelectedIndex = 2;
        Assert.Equal(format.Items[2], session.Cfg.PhoneFormat);
        Assert.StartsWith("5", Info);
    }

    [Fact]
    public void TypingPhoneInitialsCleansSavesAndListsEach()
    {
        Get<TextBox>("FilterPhoneInitial").Text = "5\uEB26폻6";
        Assert.Equal("5폻6", session.Cfg.FilterPhoneInitial);
        Assert.Equal("5", Info.Substring(0, 1));
        // Split returns one more piece than there are separators, so subtracting one counts them:
        // two for the three characters kept.
        Assert.Equal(2, Info.Split(new[] { "罕罕" }, StringSplitOptions.None).Length - 1);
    }

    [Fact]
    public void TickingSaveOnlyHasPhoneSavesIt()
    {
        Get<CheckBox>("IsSaveOnlyHasPhone").Checked = true;
        Assert.True(session.Cfg.IsSaveOnlyHasPhone);
    }

    [Fact]
    public void ResetShowsFreshSettings()
    {
        Get<TextBox>("IntervalDetailMax").Text = "7";
        Get<CheckBox>("IsSaveOnlyHasPhone").Checked = true;
        Get<Button>("BtnReset").PerformClick();
        var fresh = new AppSettings();
        Assert.Equal("5", Get<TextBox>("IntervalDetailMax").Text);
        Assert.Equal(fresh.FilterPhoneInitial, Get<TextBox>("FilterPhoneInitial").Text);
        Assert.Equal(-1, Get<ComboBox>("PhoneFormat").SelectedIndex);
        Assert.False(Get<CheckBox>("IsSaveOnlyHasPhone").Checked);
    }
}
