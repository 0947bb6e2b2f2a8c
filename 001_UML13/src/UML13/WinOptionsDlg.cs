/*
 * Dialog that loads four settings of the shared MElement._mbase into check boxes when constructed,
 * and writes all four back when OK is clicked; Cancel has no click handler, so closing that way
 * leaves the settings as they were.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace UML13
{
	public class WinOptionsDlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox checkBoxCaching;
		private System.Windows.Forms.CheckBox checkBoxChangeNotification;
		private System.Windows.Forms.CheckBox checkBoxSecurity;
		private System.Windows.Forms.CheckBox checkBoxLog;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		
		public WinOptionsDlg() : base()
		{
			// The boxes exist only after InitializeComponent, so it must run before they are set.
			this.InitializeComponent();
			checkBoxCaching.Checked = MElement._mbase.getCaching();
			checkBoxChangeNotification.Checked = MElement._mbase.getChangeNotification();
			checkBoxSecurity.Checked = MElement._mbase.getSecurityEnabled();
			checkBoxLog.Checked = MElement._mbase.getWriteChangeNotificationsToLog();
		}
		
		private void buttonOK_Click(object sender, EventArgs e)
		{
			MElement._mbase.setCaching(checkBoxCaching.Checked);
			MElement._mbase.setChangeNotification(checkBoxChangeNotification.Checked);
			MElement._mbase.setSecurityEnabled(checkBoxSecurity.Checked);
			MElement._mbase.setWriteChangeNotificationsToLog(checkBoxLog.Checked);
		}
		
		/// <summary>
		/// Adds the box to the form itself; y is its top edge, 24 pixels apart from 12 to 84.
		/// </summary>
		private CheckBox newCheckBox(String text, int y)
		{
			CheckBox box = new CheckBox();
			box.Location = new Point(12, y);
			box.Size = new Size(260, 20);
			box.Text = text;
			this.Controls.Add(box);
			return box;
		}
		
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.checkBoxCaching = newCheckBox("Caching", 12);
			this.checkBoxChangeNotification = newCheckBox("Change notification", 36);
			this.checkBoxSecurity = newCheckBox("Security", 60);
			this.checkBoxLog = newCheckBox("Write change notifications to log", 84);
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonOK.Location = new System.Drawing.Point(116, 116);
			this.buttonOK.Text = "OK";
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonCancel.Location = new System.Drawing.Point(197, 116);
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			//
			// WinOptionsDlg
			//
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(284, 151);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WinOptionsDlg";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "UML13 Options";
			this.ResumeLayout(false);
		}
	}
}
