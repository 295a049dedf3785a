/*
 * Builds a fixed-size dialog that cannot be resized or minimised; it centres the product name and
 * the version on two lines (split by the newline in the format) above an OK button docked at the
 * bottom.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MRconfig
{
	/// <summary>
	/// The about box: the program's name and version, and OK.
	/// </summary>
	public class AboutForm : Form
	{
		private readonly Label Lbl_About = new Label();
		private readonly Button Btn_OK = new Button();

		public AboutForm()
		{
			Lbl_About.Text = string.Format("{0}\nVersion {1}", Application.ProductName, Application.ProductVersion);
			Lbl_About.TextAlign = ContentAlignment.MiddleCenter;
			Lbl_About.Dock = DockStyle.Fill;

			Btn_OK.Text = "OK";
			// With this DialogResult, clicking OK closes the form when it is shown modally;
			// AcceptButton below also lets Enter click it.
			Btn_OK.DialogResult = DialogResult.OK;
			Btn_OK.Dock = DockStyle.Bottom;

			Text = "About";
			ClientSize = new Size(260, 120);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			AcceptButton = Btn_OK;
			Controls.Add(Lbl_About);
			Controls.Add(Btn_OK);
		}
	}
}
