/*
 * Stand-in for the host program that loads the plug-in: a short example that does the host's part
 * and no more. Command line: account code, id and name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obsalin;

public class FrmHost : Form
{
    private readonly AppPlugin Plugin;

    public FrmHost(string[] args)
    {
        Plugin = new AppPlugin(new Account { Code = args[0], Id = args[1], Name = args[2] }, this);
        Text = Plugin.Name();
        ClientSize = new Size(480, 200);
        var page = Plugin.PluginForm();
        page.TopLevel = false;
        page.FormBorderStyle = FormBorderStyle.None;
        page.Dock = DockStyle.Fill;
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40 };
        buttons.Controls.Add(Button("Start", async () => await Plugin.Start()));
        buttons.Controls.Add(Button("Stop", Plugin.Stop));
        buttons.Controls.Add(Button("Reset count", Plugin.ResetCount));
        Controls.Add(page);
        Controls.Add(buttons);
        page.Show();
    }

    private static Button Button(string text, Action click)
    {
        var button = new Button { Text = text, AutoSize = true };
        button.Click += (s, e) => click();
        return button;
    }

    [STAThread]
    public static void Main(string[] args)
    {
        Application.Run(new FrmHost(args));
    }
}
