using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Obsalin
{
	public partial class FrmHomeGe : UIForm
	{
		public AppSession Session;

		private readonly string CfgFile;

		private readonly Random Rnd = new Random();

		private Sunny.UI.UILabel LblTargets;
		private Sunny.UI.UITextBox Targets;
		private Sunny.UI.UILabel LblTargetLimit;
		private Sunny.UI.UITextBox TargetLimit;
		private Sunny.UI.UISymbolButton BtnSettings;
		private Sunny.UI.UIDataGridView Grid;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColPhone;
		private Sunny.UI.UILabel LblStatus;

		/// <summary>
		/// The account's settings are read from its JSON file next to the program, or are new ones when it has none.
		/// </summary>
		public FrmHomeGe(Account account, Form frmMenu)
		{
			InitializeComponent();
			CfgFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, account.Code + "_" + account.Id + ".json");
			var cfg = File.Exists(CfgFile) ? JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(CfgFile)) : new AppSettings();
			Session = new AppSession(account.Code, account.Name, cfg);
			TargetLimit.Text = Session.TargetLimit.ToString();
			App.TranslateForms.Add(this);
			TranslateForm();
		}

		private void BtnSettings_Click(object sender, EventArgs e)
		{
			using (var frm = new FrmHomeGeSetting(Session))
				frm.ShowDialog();
			SaveCfg();
		}

		public void SaveCfg()
		{
			File.WriteAllText(CfgFile, JsonConvert.SerializeObject(Session.Cfg, Formatting.Indented));
		}

		public void TranslateForm()
		{
			var LT = CT.Current;
			LblTargets.Text = LT.Targets;
			LblTargetLimit.Text = LT.TargetLimit;
			BtnSettings.Text = LT.Options;
			ColName.HeaderText = LT.Name;
			ColPhone.HeaderText = LT.Phone;
			ShowSession();
		}

		/// <summary>
		/// Takes the targets and the limit from their boxes and collects on a background thread, unless a run is going on.
		/// </summary>
		public void Start()
		{
			if (Session.IsProcessing)
				return;
			Session.Targets = Targets.Lines.Where(l => l.Trim() != "").Select(l => new LeadTarget { Url = l.Trim() }).ToList();
			Session.TargetLimit = int.Parse(TargetLimit.Text);
			Session.IsProcessing = true;
			new Thread(Collect) { IsBackground = true }.Start();
		}

		public void ResetCount()
		{
			lock (Session)
			{
				Session.JmlInsert = 0;
				Session.JmlUpdate = 0;
				Session.JmlIgnored = 0;
			}
			ShowSession();
		}

		private void Collect()
		{
			try
			{
				foreach (var target in Session.Targets)
				{
					int added = 0;
					// The target goes on until the limit's leads are added from it or the window is closed.
					bool Going() => added < Session.TargetLimit && !IsDisposed;
					var url = new Uri(target.Url);
					Session.Page = 1;
					Wait(Session.Cfg.IntervalListMin, Session.Cfg.IntervalListMax);
					while (url != null && Going())
					{
						Session.LastProcess = url.ToString();
						Follow();
						var page = Download<JObject>(url);
						if (page == null)
							break;
						foreach (var link in page["data"])
						{
							if (!Going())
								break;
							Wait(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax);
							var user = Download<ZooplaCoUkUser>(new Uri(url, (string)link));
							if (user != null && SaveLead(user.data))
								added++;
							Follow();
						}
						var next = (string)page["next"];
						url = next == null ? null : new Uri(url, next);
						if (url != null && Going())
						{
							Wait(Session.Cfg.IntervalNextPageMin, Session.Cfg.IntervalNextPageMax);
							Session.Page++;
						}
					}
				}
			}
			finally
			{
				Session.IsProcessing = false;
				Follow();
			}
		}

		private void Wait(int min, int max)
		{
			Thread.Sleep(Rnd.Next(min, max + 1) * 1000);
		}

		/// <summary>
		/// The JSON at the url, or null, with a log, when it fails to load or parse.
		/// </summary>
		private T Download<T>(Uri url) where T : class
		{
			try
			{
				using (var client = new WebClient { Encoding = Encoding.UTF8 })
					return JsonConvert.DeserializeObject<T>(client.DownloadString(url));
			}
			catch (Exception ex)
			{
				var msg = url + " => ErrMsg:" + ex.Message;
				lock (Session)
					Session.Logs.Add(new Log { Message = msg });
				App.Debug(msg, Session.Code);
				return null;
			}
		}

		/// <summary>
		/// Applies the settings' rules to a user; true when its lead was added, false when it was ignored or updated.
		/// </summary>
		private bool SaveLead(ZooplaCoUkUserData user)
		{
			var digits = user.has_phone && !string.IsNullOrEmpty(user.phone) ? new string(user.phone.Where(char.IsDigit).ToArray()) : "";
			var lead = new Lead { Id = user.id.ToString(), Name = user.name, Phone = digits == "" ? "" : StringHelper.GetBetween(Session.Cfg.PhoneFormat, "(", ")") + digits };
			lock (Session)
			{
				var initials = Session.Cfg.FilterPhoneInitial;
				if ((Session.Cfg.IsSaveOnlyHasPhone && digits == "")
					|| (digits != "" && !string.IsNullOrEmpty(initials) && !initials.Split(new[] { "," }, StringSplitOptions.None).Any(digits.StartsWith)))
				{
					Session.JmlIgnored++;
					return false;
				}
				if (Session.ListIds.Contains(lead.Id))
				{
					Session.Results[Session.Results.FindIndex(r => r.Id == lead.Id)] = lead;
					Session.JmlUpdate++;
					return false;
				}
				Session.Results.Add(lead);
				Session.ListIds.Add(lead.Id);
				Session.JmlInsert++;
				return true;
			}
		}

		/// <summary>
		/// Has the window show the session from its own thread; does nothing once it is closed.
		/// </summary>
		private void Follow()
		{
			try
			{
				BeginInvoke((Action)ShowSession);
			}
			catch (InvalidOperationException)
			{
			}
		}

		private void ShowSession()
		{
			var LT = CT.Current;
			lock (Session)
			{
				Grid.DataSource = Session.Results.ToList();
				LblStatus.Text = Session.LastProcess + "   " + LT.Insert + ": " + Session.JmlInsert + "   "
					+ LT.Update + ": " + Session.JmlUpdate + "   " + LT.Ignored + ": " + Session.JmlIgnored;
			}
		}
	}
}
