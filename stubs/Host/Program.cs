/*
 * Stand-in for the host program: a menu window that loads the plug-in for one account, shows its
 * window inside itself, and starts, stops and resets it through IPlugin2.
 * Usage: Host.exe [account code] [account id]
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    public class FrmMenu : Form
    {
        public FrmMenu(Account account)
        {
            IPlugin2 plugin = new AppPlugin(account, this);
            Text = plugin.Name();
            var frm = plugin.PluginForm();
            frm.TopLevel = false;
            frm.Dock = DockStyle.Fill;
            ClientSize = new System.Drawing.Size(frm.Width, frm.Height + 35);
            Controls.Add(frm);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 35 };
            bar.Controls.Add(Button("Start", () => plugin.Start()));
            bar.Controls.Add(Button("Stop", plugin.Stop));
            bar.Controls.Add(Button("Reset count", plugin.ResetCount));
            Controls.Add(bar);
            frm.Show();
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
            var account = new Account { Code = args.Length > 0 ? args[0] : "demo", Id = args.Length > 1 ? args[1] : "1", Name = "Demo account" };
            Application.Run(new FrmMenu(account));
        }
    }
}
