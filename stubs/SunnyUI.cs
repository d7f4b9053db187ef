/*
 * Stand-in for the SunnyUI package (Sunny.UI), which NuGet does not serve here: each control is a
 * thin subclass of the Windows Forms one it is styled after.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIForm : Form { }

    /// <summary>
    /// A dialog whose OK and Cancel buttons, in a strip at its foot, close it with DialogResult.OK / Cancel.
    /// </summary>
    public class UIEditForm : UIForm
    {
        private readonly Panel pnlBtm = new Panel { Dock = DockStyle.Bottom, Height = 45 };

        public UIEditForm()
        {
            pnlBtm.Controls.Add(new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(10, 10) });
            pnlBtm.Controls.Add(new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(95, 10) });
            Controls.Add(pnlBtm);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Docked last, so the strip keeps the foot and the form's own controls fill the rest.
            pnlBtm.SendToBack();
            base.OnLoad(e);
        }
    }

    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    public class UIDataGridView : DataGridView { }
}
