/*
 * The working window of one account: holds the account's session and settings, runs the search on
 * the site and shows the leads, the log and the counts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;

namespace Obsalin;

/// <summary>
/// Runs one account's search and shows its progress. The constructor loads the account's settings
/// into a new AppSession, and Start shows the window and launches Run unless one is already going.
/// Run logs in when a username is set, walks the search pages and hands each new listing to Ignore
/// or Collect, which reads the seller and inserts or replaces a Lead. AddLog redraws the counts and
/// grids on every message, and Close stops the run and hides the window while keeping the session.
/// </summary>
public class FrmLocantoComNg : UIForm
{
    public readonly AppSession Session;

    /// <summary>
    /// The file is kept per account beside the program: code "locanto" and id "42" give
    /// locanto_42.json.
    /// </summary>
    private readonly string SettingsFile;
    private readonly Random Random = new Random();
    private CancellationTokenSource Cts;
    private readonly UILabel LblCounts = new UILabel { Name = "LblCounts", Dock = DockStyle.Top };
    private readonly UIDataGridView GridLeads = new UIDataGridView { Name = "GridLeads", Dock = DockStyle.Fill, ReadOnly = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
    private readonly UIDataGridView GridLogs = new UIDataGridView { Name = "GridLogs", Dock = DockStyle.Bottom, Height = 150, ReadOnly = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

    public FrmLocantoComNg(Account account, dynamic frmMenu)
    {
        SettingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, account.Code + "_" + account.Id + ".json");
        var cfg = File.Exists(SettingsFile) ? JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(SettingsFile)) : new AppSettings();
        Session = new AppSession(account.Code, account.Name, cfg);
        Name = "FrmLocantoComNg";
        Text = account.Name;
        ClientSize = new Size(800, 500);
        Controls.AddRange(new Control[] { GridLeads, GridLogs, LblCounts });
        // A close by the user becomes Close, which only hides the window, so the session survives;
        // other close reasons go through.
        FormClosing += (s, e) =>
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Close();
        };
        ShowData();
    }

    public void SaveSettings()
    {
        File.WriteAllText(SettingsFile, JsonConvert.SerializeObject(Session.Cfg));
    }

    public void ShowData()
    {
        var t = CT.Current;
        LblCounts.Text = $"{t.Insert}: {Session.JmlInsert}   {t.Update}: {Session.JmlUpdate}   {t.Ignored}: {Session.JmlIgnored}   {Session.LastProcess}";
        GridLeads.DataSource = Session.Results.ToList();
        GridLogs.DataSource = Session.Logs.AsEnumerable().Reverse().ToList();
    }

    public void ResetCount()
    {
        Session.JmlInsert = 0;
        Session.JmlUpdate = 0;
        Session.JmlIgnored = 0;
        ShowData();
    }

    public void Start()
    {
        Show();
        // Run sets IsProcessing before its first await, so a second Start sees it and only shows
        // the window.
        if (Session.IsProcessing) return;
        Cts = new CancellationTokenSource();
        _ = Run(Cts.Token);
    }

    /// <summary>
    /// This hides Form.Close only for callers typed as this class. The flag ends the loop at its
    /// next check, and the cancel aborts a pending wait or request.
    /// </summary>
    public new void Close()
    {
        Session.IsStopScroll = true;
        Cts?.Cancel();
        Hide();
    }

    private void AddLog(string message)
    {
        Session.LastProcess = message;
        Session.Logs.Add(new Log { Time = DateTime.Now, Message = message });
        ShowData();
    }

    private Task Wait(int min, int max, CancellationToken token)
    {
        // The wait is in whole seconds with max included: 2 and 5 give 2 to 5 seconds, and 0 and 0
        // give none. A min above max+1 makes Random.Next throw, which ends the run as an error.
        return Task.Delay(Random.Next(min, max + 1) * 1000, token);
    }

    private static async Task<JObject> Get(HttpClient client, string path, CancellationToken token)
    {
        var response = await client.GetAsync(path, token);
        // A failing status throws and ends the run through the catch in Run.
        response.EnsureSuccessStatusCode();
        return JObject.Parse(await response.Content.ReadAsStringAsync());
    }

    private async Task Run(CancellationToken token)
    {
        var cfg = Session.Cfg;
        Session.IsProcessing = true;
        Session.IsStopScroll = false;
        // Each run starts at page one with an empty seen-list, so a rerun meets the same listings
        // and counts them as updates.
        Session.Page = 1;
        Session.ListIds.Clear();
        var taken = 0;
        try
        {
            // Each run gets its own client. Its default handler keeps cookies, so the session
            // cookie from login goes with later requests.
            using (var client = new HttpClient { BaseAddress = new Uri(Environment.GetEnvironmentVariable("LOCANTO_URL") ?? "https://www.locanto.com.ng") })
            {
                if (!string.IsNullOrEmpty(cfg.Username))
                {
                    // The stored password is RSA ciphertext, decrypted with the key container
                    // named by the Module1.SERT call; an empty password stays empty.
                    var password = string.IsNullOrEmpty(cfg.Password) ? "" : cfg.Password.DecryptRSA(Module1.SERT("쌺쌾쌸쌾쌸쌸", 310966564));
                    var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["username"] = cfg.Username, ["password"] = password });
                    var login = await client.PostAsync("api/login", form, token);
                    if (!login.IsSuccessStatusCode)
                    {
                        AddLog("Login refused for " + cfg.Username);
                        return;
                    }
                    AddLog("Logged in as " + cfg.Username);
                }
                while (!Session.IsStopScroll)
                {
                    var data = (JArray)(await Get(client, $"api/search?q={Uri.EscapeDataString(Session.SearchKeyword)}&category={Uri.EscapeDataString(Session.Category)}&page={Session.Page}", token))["data"];
                    AddLog($"Page {Session.Page}: {data.Count} listings");
                    await Wait(cfg.IntervalListMin, cfg.IntervalListMax, token);
                    // An empty page ends the run: the foreach does nothing and the check below
                    // breaks.
                    if (data.Count == 0) Session.IsStopScroll = true;
                    foreach (var item in data)
                    {
                        var target = new LeadTarget { Id = (string)item["id"], Title = (string)item["title"], Url = (string)item["url"], UserId = (string)item["user_id"] };
                        if (Session.IsStopScroll) break;
                        if (Session.ListIds.Contains(target.Id)) continue;
                        Session.ListIds.Add(target.Id);
                        // The non-empty lines of FilterUrls are matched as substrings: "/spam/"
                        // blocks any URL containing it.
                        if (cfg.FilterUrls.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Any(target.Url.Contains))
                            Ignore(target, "blocked URL");
                        else
                            await Collect(client, target, token);
                        // Ignored and collected listings both count, while skipped duplicates do
                        // not; a limit of 3 stops after the third, even mid-page.
                        if (++taken >= Session.TargetLimit) Session.IsStopScroll = true;
                    }
                    if (Session.IsStopScroll) break;
                    await Wait(cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, token);
                    Session.Page++;
                }
            }
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception ex)
        {
            AddLog("Error: " + ex.Message);
            App.Debug(ex.Message, Session.Name);
        }
        finally
        {
            // IsProcessing is cleared before the last AddLog, so its redraw and any poller see the
            // run as over.
            Session.IsProcessing = false;
            AddLog("End of run");
        }
    }

    private void Ignore(LeadTarget target, string why)
    {
        Session.JmlIgnored++;
        AddLog($"Ignored {target.Id} ({why}): {target.Title}");
    }

    private async Task Collect(HttpClient client, LeadTarget target, CancellationToken token)
    {
        var cfg = Session.Cfg;
        Session.Targets.Add(target);
        await Wait(cfg.IntervalDetailMin, cfg.IntervalDetailMax, token);
        var user = (await Get(client, "api/users/" + target.UserId, token)).ToObject<OlxUser>().data;
        // Only digits are kept, then a leading 234, or else a leading 0, is dropped: "+234 803 123
        // 4567" and "08031234567" both give "8031234567".
        var digits = new string((user.phone ?? "").Where(char.IsDigit).ToArray());
        var national = digits.StartsWith("234") ? digits.Substring(3) : digits.StartsWith("0") ? digits.Substring(1) : digits;
        if (national == "" && cfg.IsSaveOnlyHasPhone)
        {
            Ignore(target, "no phone");
            return;
        }
        // Each part of FilterPhoneInitial, split on the Module1.SERT separator, is an allowed
        // start. An empty filter or an empty number skips the check, and an empty part lets every
        // number through.
        if (national != "" && cfg.FilterPhoneInitial != "" && !cfg.FilterPhoneInitial.Split(Module1.SERT("곪", 500739281), StringSplitOptions.None).Any(national.StartsWith))
        {
            Ignore(target, "phone initial");
            return;
        }
        // GetBetween gives "" when a marker is missing from PhoneFormat, which leaves the number
        // without a prefix.
        var prefix = StringHelper.GetBetween(cfg.PhoneFormat, Module1.SERT("㱂", 1501117546), Module1.SERT("퓽", 1951257812));
        var address = user.showroom_address;
        var parts = address == null ? new string[0] : new[] { address.addressLine1, address.addressLine2, address.locality, address.city, address.state, address.Pincode };
        var lead = new Lead
        {
            Id = target.Id,
            Title = target.Title,
            Url = target.Url,
            Name = user.name,
            Phone = national == "" ? "" : prefix + national,
            Address = string.Join(", ", parts.Where(p => !string.IsNullOrEmpty(p)))
        };
        // Results outlive runs, so a listing already kept is replaced in place and counted as an
        // update.
        var index = Session.Results.FindIndex(r => r.Id == lead.Id);
        if (index >= 0)
        {
            Session.Results[index] = lead;
            Session.JmlUpdate++;
            AddLog($"Updated {lead.Id}: {lead.Name} {lead.Phone}");
        }
        else
        {
            Session.Results.Add(lead);
            Session.JmlInsert++;
            AddLog($"Inserted {lead.Id}: {lead.Name} {lead.Phone}");
        }
    }
}
