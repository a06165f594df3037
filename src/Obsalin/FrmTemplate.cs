/*
 * The plug-in's page in the host: the search keyword, category and target limit of the working
 * window's session, and the Options dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin;

/// <summary>
/// Shows the search fields of the working window's session and an Options button. Each text change
/// writes straight into FrmPlugin.Session, so the next run uses it with no save step. The form is
/// listed in App.TranslateForms so that TranslateForm can re-apply the label texts from CT.Current.
/// </summary>
public class FrmTemplate : UIForm
{
    private readonly FrmLocantoComNg FrmPlugin;
    private readonly UILabel LblSearchKeyword = new UILabel { Location = new Point(10, 10), Size = new Size(120, 23) };
    private readonly UITextBox SearchKeyword = new UITextBox { Name = "SearchKeyword", Location = new Point(140, 10), Size = new Size(300, 23) };
    private readonly UILabel LblCategory = new UILabel { Location = new Point(10, 40), Size = new Size(120, 23) };
    private readonly UITextBox Category = new UITextBox { Name = "Category", Location = new Point(140, 40), Size = new Size(300, 23) };
    private readonly UILabel LblTargetLimit = new UILabel { Location = new Point(10, 70), Size = new Size(120, 23) };
    private readonly UITextBox TargetLimit = new UITextBox { Name = "TargetLimit", Location = new Point(140, 70), Size = new Size(80, 23) };
    private readonly UISymbolButton BtnOptions = new UISymbolButton { Name = "BtnOptions", Location = new Point(140, 105), Size = new Size(150, 30) };

    public FrmTemplate(Account account, dynamic frmMenu, FrmLocantoComNg frmPlugin)
    {
        FrmPlugin = frmPlugin;
        Name = "FrmTemplate";
        ClientSize = new Size(460, 150);
        Controls.AddRange(new Control[] { LblSearchKeyword, SearchKeyword, LblCategory, Category, LblTargetLimit, TargetLimit, BtnOptions });
        // This is set before the handlers are attached, so filling it does not write back. Keyword
        // and category start empty here and reach the session only when typed.
        TargetLimit.Text = FrmPlugin.Session.TargetLimit.ToString();
        SearchKeyword.TextChanged += (s, e) => FrmPlugin.Session.SearchKeyword = SearchKeyword.Text;
        Category.TextChanged += (s, e) => FrmPlugin.Session.Category = Category.Text;
        TargetLimit.TextChanged += (s, e) =>
        {
            // Text that is not a whole number leaves the previous limit in force.
            if (int.TryParse(TargetLimit.Text, out var limit)) FrmPlugin.Session.TargetLimit = limit;
        };
        BtnOptions.Click += BtnOptions_Click;
        App.TranslateForms.Add(this);
        TranslateForm();
    }

    private void BtnOptions_Click(object sender, EventArgs e)
    {
        using (var frm = new FrmLocantoComNgSetting(FrmPlugin.Session))
            frm.ShowDialog();
        // The dialog edits Session.Cfg itself, so the settings are written to the file after it
        // closes, however it was closed.
        FrmPlugin.SaveSettings();
    }

    public void TranslateForm()
    {
        var t = CT.Current;
        Text = FrmPlugin.Session.Name;
        LblSearchKeyword.Text = t.SearchKeyword;
        LblCategory.Text = t.Category;
        LblTargetLimit.Text = t.TargetLimit;
        BtnOptions.Text = t.Options;
    }
}
