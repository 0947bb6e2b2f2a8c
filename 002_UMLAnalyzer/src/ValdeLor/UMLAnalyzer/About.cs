/*
 * Builds a fixed dialog centred on its parent, showing the product name and Preferences._version
 * in a centred label above one OK button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ValdeLor.UMLAnalyzer
{
	/// <summary>
	/// Product name and version
	/// </summary>
	public class About : Form
	{
		public About()
		{
			Text = "About UML/Analyzer";
			ClientSize = new Size(300, 120);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;

			Label label = new Label();
			label.SetBounds(10, 10, 280, 60);
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.Text = "UML/Analyzer\nVersion " + Preferences._version;
			Controls.Add(label);

			Button ok = new Button();
			ok.SetBounds(112, 80, 75, 25);
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			Controls.Add(ok);
			// OK is both the accept and the cancel button, so Enter and Escape each close the
			// dialog with DialogResult.OK.
			AcceptButton = ok;
			CancelButton = ok;
		}
	}
}
