/*
 * Settings dialog that copies the session's AppSettings into its controls and writes the phone
 * format, phone-prefix filter and save-only-with-phone option back to Session.Cfg as those
 * controls change. The constructor registers the form with App.TranslateForms and sets its
 * captions. On Load, SetCfg fills the controls first, and only then is SdhInit set, so change
 * events raised while filling do not rebuild the prefix preview. After that, each edit of the
 * prefix text or phone format rebuilds the preview through SetFilterPhoneInitial.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;

namespace Obsalin
{
	public partial class FrmHomeGeSetting : UIEditForm
	{
		private AppSession Session;

		/// <summary>
		/// Stays false until Load has filled the controls; the change handlers check it before
		/// rebuilding the prefix preview.
		/// </summary>
		private bool SdhInit = false;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private Sunny.UI.UITabControl Tab1;
		private System.Windows.Forms.TabPage TabOptions;
		private System.Windows.Forms.TabPage TabFilters;
		private Sunny.UI.UITextBox FilterUrls;
		private Sunny.UI.UILabel LblFilterUrls;
		private Sunny.UI.UILabel LblSecond1;
		private Sunny.UI.UITextBox IntervalListMin;
		private Sunny.UI.UILabel LblIntervalList;
		private Sunny.UI.UILabel LblDash1;
		private Sunny.UI.UITextBox IntervalListMax;
		private Sunny.UI.UILabel LblDash2;
		private Sunny.UI.UITextBox IntervalNextPageMax;
		private Sunny.UI.UILabel LblSecond2;
		private Sunny.UI.UITextBox IntervalNextPageMin;
		private Sunny.UI.UILabel LblIntervalNextPage;
		private Sunny.UI.UILabel LblDash3;
		private Sunny.UI.UITextBox IntervalDetailMax;
		private Sunny.UI.UILabel LblSecond3;
		private Sunny.UI.UITextBox IntervalDetailMin;
		private Sunny.UI.UILabel LblIntervalDetail;
		private Sunny.UI.UISymbolButton BtnReset;
		private Sunny.UI.UITextBox Password;
		private Sunny.UI.UILabel LblPassword;
		private Sunny.UI.UITextBox Username;
		private Sunny.UI.UILabel LblUsername;
		private Sunny.UI.UILabel LblLogin;
		private Sunny.UI.UILabel LblInterval;
		private Sunny.UI.UILabel LblOptions;
		private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
		private Sunny.UI.UILabel FilterPhoneInitialInfo;
		private Sunny.UI.UITextBox FilterPhoneInitial;
		private Sunny.UI.UILabel LblPhoneFormat;
		private Sunny.UI.UILabel LblFilterPhoneInitial;
		private Sunny.UI.UIComboBox PhoneFormat;

		public FrmHomeGeSetting(AppSession session)
		{
			InitializeComponent();
			Session = session;
			// Gives both tab pages the form's background colour so they match the dialog.
			this.TabOptions.BackColor = this.BackColor;
			this.TabFilters.BackColor = this.BackColor;
			// Registers the form in App.TranslateForms, then applies the current captions straight
			// away.
			App.TranslateForms.Add(this);
			TranslateForm();
		}
		private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Writes to Session.Cfg even before SdhInit is set, so selecting the format inside
			// SetCfg also stores it.
			Session.Cfg.PhoneFormat = PhoneFormat.Text;
			if (SdhInit)
				SetFilterPhoneInitial();
		}

		private void FrmHomeGeSetting_Load(object sender, EventArgs e)
		{
			SetCfg(Session.Cfg);
			SdhInit = true;
			SetFilterPhoneInitial();
		}

		private void BtnReset_Click(object sender, EventArgs e)
		{
			// Fills the controls from a fresh AppSettings. Handlers that write back to Session.Cfg
			// fire as controls change, while interval, login and URL values change only in the
			// controls here.
			SetCfg(new AppSettings());
		}

		private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
		{
			Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
		}
		private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
		{
			if (SdhInit)
				SetFilterPhoneInitial();
		}

		/// <summary>
		/// Copies every shown setting into its control; assigning Text, SelectedIndex and Checked
		/// can raise the change handlers above.
		/// </summary>
		public void SetCfg(AppSettings cfg)
		{
			Username.Text = cfg.Username;
			// Cleared first so a setting with no stored password does not leave the previous text
			// in the box.
			Password.Text = "";

			FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
			// Picks the list entry whose text exactly matches the stored format.
			PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

			if (!string.IsNullOrEmpty(cfg.Password))
			{
				Password.Text = cfg.Password.DecryptRSA("");
			}

			IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

			this.IntervalListMin.Text = cfg.IntervalListMin.ToString();
			this.IntervalListMax.Text = cfg.IntervalListMax.ToString();

			this.IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
			this.IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();

			this.IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
			this.IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();

			this.FilterUrls.Text = cfg.FilterUrls;
		}
		public void TranslateForm()
		{
			var LT = CT.Current;
			this.Text = LT.Options;
			this.TabOptions.Text = LT.Options;
			TabFilters.Text = LT.Filters;
			LblLogin.Text = LT.Login;
			LblUsername.Text = LT.Username;
			LblPassword.Text = LT.Password;
			LblOptions.Text = LT.Options;
			IsSaveOnlyHasPhone.Text = LT.IsSaveOnlyHasPhone;
			LblInterval.Text = LT.Interval;
			LblIntervalList.Text = LT.GetList;
			LblIntervalNextPage.Text = LT.NextPage;
			LblIntervalDetail.Text = LT.GetDetail;
			LblSecond1.Text = LT.Seconds;
			LblSecond2.Text = LT.Seconds;
			LblSecond3.Text = LT.Seconds;
			LblFilterUrls.Text = LT.FilterBlockedUrls;
			BtnReset.Text = LT.ResetDefault;
		}
		/// <summary>
		/// Stores the cleaned prefix text in Session.Cfg and builds a preview with one line per
		/// comma-separated prefix. For example, with splitFormat S and prefix text "3,45", the
		/// preview lines are "S3eg" and "S45eg".
		/// </summary>
		public void SetFilterPhoneInitial()
		{
			string _format = "";
			try
			{
				// Removes line breaks so the stored filter stays a single comma-separated line.
				FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("\n", "");
				Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
				// If either the format or the prefix text is empty, _format stays empty and only
				// the caption is shown.
				if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
				{
					string splitFormat = StringHelper.GetBetween(PhoneFormat.Text, "(", ")");
					if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
					{
						var arrayStr = FilterPhoneInitial.Text.Split(new[] { "," }, StringSplitOptions.None);
						List<string> PhoneFormats = new List<string>();
						foreach (var i in arrayStr)
						{
							PhoneFormats.Add(splitFormat + i + "eg");
						}
						_format = string.Join("\n", PhoneFormats);
					}
				}
			}
			catch (Exception ex)
			{
				// Failures are logged and swallowed, so the preview falls back to the caption
				// alone.
				App.Debug("SetFilterPhoneInitial => ErrMsg:" + ex.Message, "");
			}
			// Runs after the try block in every case, joining the preview and the caption with an
			// ideographic space.
			FilterPhoneInitialInfo.Text = _format + "　" + CT.Current.PhoneInitial;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer-created components only on an explicit dispose, not from a
			// finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
