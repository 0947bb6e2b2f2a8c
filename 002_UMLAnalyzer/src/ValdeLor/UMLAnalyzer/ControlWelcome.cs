/*
 * A click on the label and the 5000 ms timer both route to Close. Close disposes the timer first
 * so it cannot fire again, detaches the panel from its parent and then disposes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdeLor.UMLAnalyzer
{
	/// <summary>
	/// Start-up panel with name and version; goes away after a few seconds or on a click
	/// </summary>
	public class ControlWelcome : UserControl
	{
		private Timer _timer = new Timer();

		public ControlWelcome()
		{
			Size = new Size(400, 150);
			BorderStyle = BorderStyle.FixedSingle;
			BackColor = Color.White;

			Label label = new Label();
			label.Dock = DockStyle.Fill;
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.Font = new Font(Font.FontFamily, 14, FontStyle.Bold);
			label.Text = "UML/Analyzer\n" + Preferences._version;
			label.Click += new EventHandler(Close);
			Controls.Add(label);

			_timer.Interval = 5000;
			_timer.Tick += new EventHandler(Close);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The five seconds count from when the panel loads, not from when it is built.
			_timer.Start();
		}

		private void Close(object sender, EventArgs e)
		{
			_timer.Dispose();
			if (Parent != null) Parent.Controls.Remove(this);
			Dispose();
		}
	}
}
