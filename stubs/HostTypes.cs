/*
 * Stand-in for the host program's shared types that the plug-in builds on: the plug-in contract,
 * the account, the template window, the app-wide hooks, the captions and the lead records.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public interface IPlugin2
    {
        string Name();

        FrmTemplate PluginForm();

        void Stop();

        void ResetCount();

        Task Start();
    }

    public class Account
    {
        public string Code { get; set; }

        public string Id { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// The host's window for one account, with the plug-in form docked inside it.
    /// </summary>
    public class FrmTemplate : Form
    {
        public FrmTemplate(Account account, Form frmMenu, Form frmPlugin)
        {
            Text = account.Name + " (" + account.Code + ")";
            ClientSize = frmPlugin.ClientSize;
            frmPlugin.TopLevel = false;
            frmPlugin.FormBorderStyle = FormBorderStyle.None;
            frmPlugin.Dock = DockStyle.Fill;
            Controls.Add(frmPlugin);
            frmPlugin.Show();
        }
    }

    public static class App
    {
        public static List<Form> TranslateForms = new List<Form>();

        public static void Debug(string message, string code)
        {
            Console.WriteLine(code + " " + message);
        }
    }

    /// <summary>
    /// The captions in the host's current language; here English only.
    /// </summary>
    public class CT
    {
        public static CT Current = new CT();

        public string Options = "Options", Filters = "Filters", Login = "Login", Username = "Username",
            Password = "Password", IsSaveOnlyHasPhone = "Save only leads with a phone", Interval = "Interval",
            GetList = "Get list", GetDetail = "Get detail", NextPage = "Next page", Seconds = "seconds",
            FilterBlockedUrls = "Blocked URLs", ResetDefault = "Reset to default",
            PhoneInitial = "Phone initials, comma separated", Targets = "Targets, one list page URL a line",
            TargetLimit = "Leads per target", Name = "Name", Phone = "Phone", Insert = "Insert",
            Update = "Update", Ignored = "Ignored";
    }

    public static class StringHelper
    {
        /// <summary>
        /// The text between the first <paramref name="start"/> and the next <paramref name="end"/>, "" when either is missing.
        /// </summary>
        public static string GetBetween(string text, string start, string end)
        {
            int from = text.IndexOf(start);
            int to = from < 0 ? -1 : text.IndexOf(end, from + start.Length);
            return to < 0 ? "" : text.Substring(from + start.Length, to - from - start.Length);
        }
    }

    public class Lead
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Phone { get; set; }
    }

    public class LeadTarget
    {
        public string Url { get; set; }
    }

    public class Log
    {
        public string Message { get; set; }
    }
}
