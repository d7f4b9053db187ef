using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
	partial class FrmHomeGeSetting
	{
		/// <summary>
		/// Places a control on its parent at the given spot and width, and hands it back.
		/// </summary>
		private static T Add<T>(Control parent, T control, int x, int y, int width, string text = null) where T : Control
		{
			control.Location = new Point(x, y);
			control.Width = width;
			if (text != null)
				control.Text = text;
			parent.Controls.Add(control);
			return control;
		}

		private void InitializeComponent()
		{
			this.Tab1 = new Sunny.UI.UITabControl { Dock = DockStyle.Fill };
			this.TabOptions = new TabPage();
			this.TabFilters = new TabPage();
			this.Tab1.TabPages.AddRange(new[] { this.TabOptions, this.TabFilters });
			var bold = new Font(this.Font, FontStyle.Bold);
			// TabOptions
			this.LblLogin = Add(TabOptions, new Sunny.UI.UILabel { Font = bold }, 10, 10, 300);
			this.LblUsername = Add(TabOptions, new Sunny.UI.UILabel(), 10, 40, 150);
			this.Username = Add(TabOptions, new Sunny.UI.UITextBox(), 170, 37, 250);
			this.LblPassword = Add(TabOptions, new Sunny.UI.UILabel(), 10, 70, 150);
			this.Password = Add(TabOptions, new Sunny.UI.UITextBox { PasswordChar = '*' }, 170, 67, 250);
			this.LblOptions = Add(TabOptions, new Sunny.UI.UILabel { Font = bold }, 10, 105, 300);
			this.IsSaveOnlyHasPhone = Add(TabOptions, new Sunny.UI.UICheckBox(), 10, 130, 410);
			this.LblPhoneFormat = Add(TabOptions, new Sunny.UI.UILabel(), 10, 163, 150, "Phone format");
			this.PhoneFormat = Add(TabOptions, new Sunny.UI.UIComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 170, 160, 250);
			this.PhoneFormat.Items.AddRange(new object[] { "International (+995)", "Local (0)" });
			this.LblFilterPhoneInitial = Add(TabOptions, new Sunny.UI.UILabel(), 10, 193, 150, "Phone initials");
			this.FilterPhoneInitial = Add(TabOptions, new Sunny.UI.UITextBox(), 170, 190, 250);
			this.FilterPhoneInitialInfo = Add(TabOptions, new Sunny.UI.UILabel { Height = 60 }, 170, 215, 250);
			this.LblInterval = Add(TabOptions, new Sunny.UI.UILabel { Font = bold }, 10, 285, 300);
			this.LblIntervalList = Add(TabOptions, new Sunny.UI.UILabel(), 10, 313, 150);
			this.IntervalListMin = Add(TabOptions, new Sunny.UI.UITextBox(), 170, 310, 50);
			this.LblDash1 = Add(TabOptions, new Sunny.UI.UILabel(), 225, 313, 15, "-");
			this.IntervalListMax = Add(TabOptions, new Sunny.UI.UITextBox(), 245, 310, 50);
			this.LblSecond1 = Add(TabOptions, new Sunny.UI.UILabel(), 300, 313, 100);
			this.LblIntervalNextPage = Add(TabOptions, new Sunny.UI.UILabel(), 10, 343, 150);
			this.IntervalNextPageMin = Add(TabOptions, new Sunny.UI.UITextBox(), 170, 340, 50);
			this.LblDash2 = Add(TabOptions, new Sunny.UI.UILabel(), 225, 343, 15, "-");
			this.IntervalNextPageMax = Add(TabOptions, new Sunny.UI.UITextBox(), 245, 340, 50);
			this.LblSecond2 = Add(TabOptions, new Sunny.UI.UILabel(), 300, 343, 100);
			this.LblIntervalDetail = Add(TabOptions, new Sunny.UI.UILabel(), 10, 373, 150);
			this.IntervalDetailMin = Add(TabOptions, new Sunny.UI.UITextBox(), 170, 370, 50);
			this.LblDash3 = Add(TabOptions, new Sunny.UI.UILabel(), 225, 373, 15, "-");
			this.IntervalDetailMax = Add(TabOptions, new Sunny.UI.UITextBox(), 245, 370, 50);
			this.LblSecond3 = Add(TabOptions, new Sunny.UI.UILabel(), 300, 373, 100);
			this.BtnReset = Add(TabOptions, new Sunny.UI.UISymbolButton(), 10, 410, 150);
			// TabFilters
			this.LblFilterUrls = Add(TabFilters, new Sunny.UI.UILabel(), 10, 10, 410);
			this.FilterUrls = Add(TabFilters, new Sunny.UI.UITextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Height = 390 }, 10, 35, 410);
			// FrmHomeGeSetting
			this.ClientSize = new Size(450, 530);
			this.Controls.Add(this.Tab1);
			this.Load += new System.EventHandler(this.FrmHomeGeSetting_Load);
			this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
			this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
			this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
			this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
		}
	}
}
