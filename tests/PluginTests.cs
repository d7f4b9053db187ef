using Obsalin;
using Sunny.UI;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PluginTests
{
    internal static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    private static string Site(string file)
    {
        return new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site", file)).AbsoluteUri;
    }

    /// <summary>
    /// Loads the plug-in for an account as the host does, with no waits and no filter unless set, and starts it on the targets.
    /// </summary>
    private static AppPlugin Start(string id, Action<FrmHomeGe> set, params string[] targets)
    {
        var plugin = new AppPlugin(new Account { Code = "test", Id = id, Name = "Test" }, new Form());
        var cfg = plugin.FrmPlugin.Session.Cfg;
        cfg.IntervalListMin = cfg.IntervalListMax = cfg.IntervalNextPageMin = cfg.IntervalNextPageMax = cfg.IntervalDetailMin = cfg.IntervalDetailMax = 0;
        cfg.PhoneFormat = "International (+995)";
        cfg.FilterPhoneInitial = "";
        set(plugin.FrmPlugin);
        Field<UITextBox>(plugin.FrmPlugin, "Targets").Text = string.Join("\r\n", targets.Select(Site));
        plugin.PluginForm().Show();
        plugin.Start();
        return plugin;
    }

    private static AppSession Finish(AppPlugin plugin)
    {
        var until = DateTime.Now.AddSeconds(30);
        while (plugin.FrmPlugin.Session.IsProcessing && DateTime.Now < until)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Application.DoEvents();
        Assert.False(plugin.FrmPlugin.Session.IsProcessing);
        return plugin.FrmPlugin.Session;
    }

    [Fact]
    public void Start_collects_the_leads_of_every_page_and_counts_the_repeat_as_update()
    {
        var plugin = Start("1", frm => { }, "page1.json");
        var session = Finish(plugin);
        Assert.Equal(new[] { "101:+995555123456", "102:", "103:+995577987654", "104:+995322112233", "105:+995599001122" },
            session.Results.Select(r => r.Id + ":" + r.Phone));
        Assert.Equal(new[] { 5, 1, 0 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
        Assert.Equal(5, Field<UIDataGridView>(plugin.FrmPlugin, "Grid").Rows.Count);
        plugin.Stop();
    }

    [Theory]
    [InlineData(true, "", 10, "Local (0)", "101:0555123456 103:0577987654 104:0322112233 105:0599001122", 1)]
    [InlineData(false, "5", 10, "International (+995)", "101:+995555123456 102: 103:+995577987654 105:+995599001122", 1)]
    [InlineData(false, "", 2, "International (+995)", "101:+995555123456 102:", 0)]
    public void Rules_ignore_users_and_the_limit_ends_a_target(bool onlyPhone, string initials, int limit, string format, string leads, int ignored)
    {
        var plugin = Start("2", frm =>
        {
            frm.Session.Cfg.IsSaveOnlyHasPhone = onlyPhone;
            frm.Session.Cfg.FilterPhoneInitial = initials;
            frm.Session.Cfg.PhoneFormat = format;
            Field<UITextBox>(frm, "TargetLimit").Text = limit.ToString();
        }, "page1.json");
        var session = Finish(plugin);
        Assert.Equal(leads, string.Join(" ", session.Results.Select(r => r.Id + ":" + r.Phone)));
        Assert.Equal(ignored, session.JmlIgnored);
        plugin.Stop();
    }

    [Fact]
    public void A_missing_page_leaves_a_log_and_the_run_goes_on()
    {
        var plugin = Start("3", frm => { }, "missing.json", "page2.json");
        var session = Finish(plugin);
        Assert.Contains("missing.json", Assert.Single(session.Logs).Message);
        Assert.Equal(new[] { "103", "104", "105" }, session.Results.Select(r => r.Id));
        plugin.Stop();
    }

    [Fact]
    public void Stop_ends_a_running_collection()
    {
        var plugin = Start("4", frm => frm.Session.Cfg.IntervalListMin = frm.Session.Cfg.IntervalListMax = 1, "page1.json");
        plugin.Stop();
        Assert.Empty(Finish(plugin).Results);
    }

    [Fact]
    public void ResetCount_zeroes_the_counts()
    {
        var plugin = Start("5", frm => { }, "page1.json");
        var session = Finish(plugin);
        plugin.ResetCount();
        Assert.Equal(new[] { 0, 0, 0 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
        Assert.Contains("Insert: 0   Update: 0   Ignored: 0", Field<UILabel>(plugin.FrmPlugin, "LblStatus").Text);
        plugin.Stop();
    }

    [Fact]
    public void Saved_settings_come_back_for_the_same_account()
    {
        var account = new Account { Code = "test", Id = "6", Name = "Test" };
        var frm = new FrmHomeGe(account, new Form());
        frm.Session.Cfg.PhoneFormat = "Local (0)";
        frm.SaveCfg();
        Assert.Equal("Local (0)", new FrmHomeGe(account, new Form()).Session.Cfg.PhoneFormat);
        Assert.NotEqual("Local (0)", new FrmHomeGe(new Account { Code = "test", Id = "7" }, new Form()).Session.Cfg.PhoneFormat);
    }
}
