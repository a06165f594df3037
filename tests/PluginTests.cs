/*
 * Drives the plug-in through its own controls against the Site class. The static constructor
 * starts the site on a free loopback port and points LOCANTO_URL at it before any run reads that
 * variable. Each plug-in gets a fresh account id unless a test reuses one, so settings files do
 * not clash. Options edits the modal settings dialog from a timer tick, and Run pumps messages
 * until the session stops. Tests run one at a time because they share the site, the variable and
 * the form loop.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PluginTests
{
    static PluginTests()
    {
        // Binding to port 0 lets the system pick a free port, which is then freed again for the
        // site to take.
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        var port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        new Site(port);
        Environment.SetEnvironmentVariable("LOCANTO_URL", "http://127.0.0.1:" + port);
    }

    private static AppPlugin NewPlugin(string id = null)
    {
        var plugin = new AppPlugin(new Account { Code = "locanto", Id = id ?? Guid.NewGuid().ToString("N"), Name = "Test" }, null);
        plugin.PluginForm().Show();
        return plugin;
    }

    /// <summary>
    /// Single throws when the name is missing or appears twice, so a renamed control fails the test
    /// here.
    /// </summary>
    private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

    // Opens the Options dialog from the plug-in's page, as a user does, and edits it before it closes.
    private static void Options(AppPlugin plugin, Action<Form> edit)
    {
        Exception error = null;
        // ShowDialog blocks this method, so the edit runs from a Windows Forms timer that ticks
        // inside the dialog's message loop. The timer stops at once, so it fires only one time.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            timer.Stop();
            var dialog = Application.OpenForms.OfType<FrmLocantoComNgSetting>().Last();
            // An exception is held and rethrown after the dialog closes, so a failed assertion
            // still lets OK close the dialog.
            try { edit(dialog); } catch (Exception ex) { error = ex; }
            Find<Button>(dialog, "BtnOK").PerformClick();
        };
        timer.Start();
        Find<Button>(plugin.PluginForm(), "BtnOptions").PerformClick();
        if (error != null) throw error;
    }

    private static void Login(Form dialog, string password, string initials = "", string blocked = "", bool onlyPhone = false)
    {
        Find<TextBox>(dialog, "Username").Text = "ada";
        Find<TextBox>(dialog, "Password").Text = password;
        Find<ComboBox>(dialog, "PhoneFormat").SelectedItem = "(+234)8031234567";
        Find<TextBox>(dialog, "FilterPhoneInitial").Text = initials;
        Find<TextBox>(dialog, "FilterUrls").Text = blocked;
        Find<CheckBox>(dialog, "IsSaveOnlyHasPhone").Checked = onlyPhone;
        foreach (var name in new[] { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" })
            Find<TextBox>(dialog, name).Text = "0";
    }

    private static AppSession Run(AppPlugin plugin, string keyword, string category = "")
    {
        Find<TextBox>(plugin.PluginForm(), "SearchKeyword").Text = keyword;
        Find<TextBox>(plugin.PluginForm(), "Category").Text = category;
        plugin.Start();
        return WaitForEnd(plugin.FrmPlugin.Session);
    }

    private static AppSession WaitForEnd(AppSession session)
    {
        // DoEvents keeps this thread's messages flowing while it polls; after 30 seconds the
        // assertion fails instead of hanging.
        var end = DateTime.Now.AddSeconds(30);
        while (session.IsProcessing && DateTime.Now < end) Application.DoEvents();
        Assert.False(session.IsProcessing);
        return session;
    }

    [Fact]
    public void NameIsAccountCodeThenId()
    {
        var name = NewPlugin("42").Name();
        Assert.StartsWith("locanto", name);
        Assert.EndsWith("42", name);
    }

    [Fact]
    public void OptionsAreKeptAndReadBackAfterRestart()
    {
        var id = Guid.NewGuid().ToString("N");
        Options(NewPlugin(id), dialog =>
        {
            Login(dialog, "secret", blocked: "/spam/", onlyPhone: true);
            Find<TextBox>(dialog, "IntervalDetailMax").Text = "7";
            // Non-numeric interval text is expected to be stored as 0, as asserted below.
            Find<TextBox>(dialog, "IntervalListMax").Text = "soon";
        });
        var restarted = NewPlugin(id);
        var cfg = restarted.FrmPlugin.Session.Cfg;
        Assert.Equal("ada", cfg.Username);
        // The settings file holds the encrypted password, while the reopened dialog shows it
        // decrypted again.
        Assert.NotEqual("secret", cfg.Password);
        Assert.Equal("(+234)8031234567", cfg.PhoneFormat);
        Assert.Equal("/spam/", cfg.FilterUrls);
        Assert.True(cfg.IsSaveOnlyHasPhone);
        Assert.Equal(7, cfg.IntervalDetailMax);
        Assert.Equal(0, cfg.IntervalListMax);
        Options(restarted, dialog => Assert.Equal("secret", Find<TextBox>(dialog, "Password").Text));
    }

    [Fact]
    public void PhoneInitialFilterIsKeptAndShownInItsInfoLine()
    {
        var plugin = NewPlugin();
        Options(plugin, dialog =>
        {
            Find<ComboBox>(dialog, "PhoneFormat").SelectedItem = "(0)8031234567";
            Find<TextBox>(dialog, "FilterPhoneInitial").Text = "803";
            var info = Find<Label>(dialog, "FilterPhoneInitialInfo").Text;
            Assert.Contains("803", info);
            Assert.EndsWith(CT.Current.PhoneInitial, info);
        });
        Assert.Equal("803", plugin.FrmPlugin.Session.Cfg.FilterPhoneInitial);
    }

    [Fact]
    public void ResetDefaultPutsDefaultsIntoSettings()
    {
        var plugin = NewPlugin();
        Options(plugin, dialog =>
        {
            Login(dialog, "secret", blocked: "/spam/", onlyPhone: true);
            // Reset is pressed after the fields were changed, so each value checked below must
            // have come back from a new AppSettings.
            Find<Button>(dialog, "BtnReset").PerformClick();
        });
        var cfg = plugin.FrmPlugin.Session.Cfg;
        var defaults = new AppSettings();
        Assert.Equal(defaults.Username, cfg.Username);
        Assert.Equal(defaults.FilterUrls, cfg.FilterUrls);
        Assert.Equal(defaults.FilterPhoneInitial, cfg.FilterPhoneInitial);
        Assert.False(cfg.IsSaveOnlyHasPhone);
        Assert.Equal(defaults.IntervalListMin, cfg.IntervalListMin);
        Assert.Equal(defaults.IntervalDetailMax, cfg.IntervalDetailMax);
    }

    [Fact]
    public void RunAfterLoginKeepsLeadsAndSecondRunCountsUpdates()
    {
        var plugin = NewPlugin();
        Options(plugin, dialog => Login(dialog, "secret"));
        // Upper-case "CAR" still matches because the site compares titles ignoring case. The third
        // seller has no phone and is kept with an empty one.
        var session = Run(plugin, "CAR", "cars");
        Assert.Equal(new[] { "101", "102", "103" }, session.Results.Select(l => l.Id));
        Assert.Equal(new[] { "+2348031234567", "+2348051234567", "" }, session.Results.Select(l => l.Phone));
        Assert.Equal("Bola Motors", session.Results[1].Name);
        Assert.Equal("12 Allen Avenue, Ikeja, Lagos, Lagos, 100271", session.Results[1].Address);
        Assert.Equal(3, session.JmlInsert);
        Assert.True(session.IsStopScroll);
        // The second run meets the same three ids again, so all three become updates and the
        // insert count stays 3.
        Run(plugin, "car", "cars");
        Assert.Equal(3, session.Results.Count);
        Assert.Equal(3, session.JmlInsert);
        Assert.Equal(3, session.JmlUpdate);
        plugin.ResetCount();
        Assert.Equal(0, session.JmlInsert + session.JmlUpdate + session.JmlIgnored);
        Assert.StartsWith(CT.Current.Insert + ": 0", Find<Label>(plugin.FrmPlugin, "LblCounts").Text);
    }

    [Fact]
    public void RefusedLoginEndsTheRun()
    {
        var plugin = NewPlugin();
        Options(plugin, dialog => Login(dialog, "wrong"));
        // A wrong password gets status 401, so no search page is requested.
        var session = Run(plugin, "car");
        Assert.Empty(session.Results);
        Assert.Contains(session.Logs, l => l.Message.Contains("Login refused"));
        Assert.DoesNotContain(session.Logs, l => l.Message.StartsWith("Page"));
    }

    [Fact]
    public void BlockedUrlLeadWithoutPhoneAndPhoneOutsideInitialsAreIgnored()
    {
        var plugin = NewPlugin();
        // The arguments, in order, are the password, phone initials "80", blocked "/spam/" and
        // only leads with a phone.
        Options(plugin, dialog => Login(dialog, "secret", "80", "/spam/", true));
        var session = Run(plugin, "car");
        Assert.Equal(new[] { "101", "102" }, session.Results.Select(l => l.Id));
        // Three ignored with three different reasons logged means one listing for each reason.
        Assert.Equal(3, session.JmlIgnored);
        foreach (var why in new[] { "(blocked URL)", "(no phone)", "(phone initial)" })
            Assert.Contains(session.Logs, l => l.Message.Contains(why));
    }

    [Fact]
    public void StopHidesTheWindowAndStartWorksAgain()
    {
        var plugin = NewPlugin();
        var session = plugin.FrmPlugin.Session;
        // Default settings mean no login and default intervals. The checks just after Start pass
        // because IsProcessing is set before the first await in Run.
        plugin.Start();
        Assert.True(plugin.FrmPlugin.Visible);
        Assert.True(session.IsProcessing);
        plugin.Stop();
        Assert.False(plugin.FrmPlugin.Visible);
        // Stop only hides the window, leaving it usable for the next Start.
        Assert.False(plugin.FrmPlugin.IsDisposed);
        WaitForEnd(session);
        plugin.Start();
        Assert.True(plugin.FrmPlugin.Visible);
        Assert.True(session.IsProcessing);
        plugin.Stop();
    }
}
