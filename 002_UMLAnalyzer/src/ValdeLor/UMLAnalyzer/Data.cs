using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


	namespace ValdeLor.UMLAnalyzer
	{
		/// <summary>
		/// Window that shows a single control filling its client area.
		/// </summary>
		public class Data : System.Windows.Forms.Form
		{

			// Required designer variable.
			private System.ComponentModel.Container components = null;

			public Data(string title, Control control)
			{
				InitializeComponent();
				
				Controls.Add(control);
				// Docking fills the client area, so the control resizes with the window.
				control.Dock = DockStyle.Fill;
				// Set after InitializeComponent, which assigns the default text "Data" and would
				// otherwise overwrite the caller's title.
				this.Text = title;
			}

			/// <summary>
			/// Clean up any resources being used.
			/// </summary>
			protected override void Dispose( bool disposing )
			{
				if( disposing )
				{
					if(components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose( disposing );
			}

			/// <summary>
			/// Required method for Designer support - do not modify
			/// the contents of this method with the code editor.
			/// </summary>
			private void InitializeComponent()
			{
				this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
				this.ClientSize = new System.Drawing.Size(920, 589);
				this.Name = "Data";
				this.Text = "Data";
			}
		}
	}
