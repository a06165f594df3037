/*
 * Connects the host to one account's two windows, both built when the plugin is created; start,
 * stop and counter resets all go to the working window.
 */
using System.Threading.Tasks;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;

        public readonly FrmLocantoComNg FrmPlugin;

        public readonly FrmTemplate FrmTemplate;

        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;

            FrmPlugin = new FrmLocantoComNg(account, frmMenu);

            // The settings window takes the working window, so the working window has to be built
            // first.
            FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
        }

        public string Name()
        {
            // The name is the account code, a decoded separator, then the account id.
            return Account.Code + Module1.SERT("\uF7EF", 1099036610) + Account.Id;
        }

        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        /// <summary>
        /// This method awaits nothing, so it runs synchronously and returns a completed task.
        /// </summary>
        public async Task Start()
        {
            FrmPlugin.Start();
        }

        public void Stop()
        {
            FrmPlugin.Close();
        }

        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }
    }
}
