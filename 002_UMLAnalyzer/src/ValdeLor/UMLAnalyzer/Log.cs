using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace ValdeLor.UMLAnalyzer
{
	/// <summary>
	/// Log form; log entries are appended to a log file.
	/// </summary>
		public class Log : System.Windows.Forms.Form
	{
		/// <summary>
		/// This is the most recently constructed form. AddLogS writes nothing until one exists.
		/// </summary>
		private static Log _log = null;
		private static int _indent = 0;

		private System.Windows.Forms.RichTextBox richTextBox;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Log()
		{
			_log = this;
		}

		public static void Clear() {
		}

		/// <summary>
		/// The file name for the log
		/// </summary>
		public static string file = "d:\\report.txt";

		/// <summary>
		/// sets the indent level (usually used to indent on method level)
		/// </summary>
		/// <param name="i">the indent level</param>
		public static void SetIndent(int i) {
			_indent = i;
		}

		/// <summary>
		/// increments the indent level (usually used in methods to get a deeper indent in method)
		/// </summary>
		public static void IncrementIndent() {
			_indent++;
		}

		/// <summary>
		/// decrements the indent level (usually not needed because of automatic setting by method
		/// calling, but may be used to temporarily set smaller indent level in a method
		/// </summary>
		public static void DecrementIndent() {
			_indent--;
		}

		/// <summary>
		/// Adds a text to the log file (only when a log form exists)
		/// </summary>
		/// <param name="text">the text to print in the log</param>
		public static void AddLogS(string text)	{
			if(_log!=null) {

				/* prepare indent */
				string indenttext = "";
				// Each level adds two spaces, e.g. indent 3 gives 6 spaces; zero or negative gives
				// none.
				for(int i=0;i<Log._indent;i++)
					indenttext+="  ";

				/* append to log file */
				StreamWriter sw = File.AppendText(file);
				try {
					sw.WriteLine(indenttext + text);
				}
				finally {
					if (sw != null) sw.Dispose();
				}
			}
		}

		/// <summary>
		/// Debug text is discarded. Callers' Increment/DecrementIndent still change the indent
		/// shared with AddLogS.
		/// </summary>
		public static void AddLogD(string text) {}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.richTextBox = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// richTextBox
			// 
			this.richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox.Location = new System.Drawing.Point(0, 0);
			this.richTextBox.Name = "richTextBox";
			this.richTextBox.Size = new System.Drawing.Size(1133, 782);
			this.richTextBox.TabIndex = 0;
			this.richTextBox.Text = "";
			// 
			// Log
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1133, 782);
			this.Controls.Add(this.richTextBox);
			this.Name = "Log";
			this.Text = "Log";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
