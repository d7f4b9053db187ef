/*
 * Represents one account as a host plugin: the constructor builds the plugin form, then the
 * template window that receives it, and later calls forward to the plugin form.
 */
using System.Threading.Tasks;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;

        public readonly FrmHomeGe FrmPlugin;

        public readonly FrmTemplate FrmTemplate;

        public AppPlugin(Account account, object frmMenu)
        {
            Account = account;
            FrmPlugin = new FrmHomeGe(account, (dynamic)frmMenu);
            // The plugin form must exist first, since the template takes it.
            FrmTemplate = new FrmTemplate(account, (dynamic)frmMenu, FrmPlugin);
        }

        public string Name()
        {
            return Account.Code + global::Module1.SERT("⧔", 1035807225) + Account.Id;
        }

        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        public void Stop()
        {
            FrmPlugin.Close();
        }

        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }

        /// <summary>
        /// With no await, the task completes once Start returns.
        /// </summary>
        public async Task Start()
        {
            FrmPlugin.Start();
        }
    }
}
