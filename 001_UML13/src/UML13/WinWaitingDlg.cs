/*
 * Shows a small centered progress dialog. setTaskSize sets the range, each stepTask advances the
 * bar by one, and setLabel sets the caption. Disposing it makes the design tool application
 * visible when one is held.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using RationalRose;
using ValdeLor.Collections;
namespace UML13
{
	public class WinWaitingDlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ProgressBar progressBarTask = new System.Windows.Forms.ProgressBar();
		private System.ComponentModel.Container components = null;
		
		public WinWaitingDlg() : base()
		{
			this.InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (MElement._mbase.getDesignToolObject() != null)
				((RationalRose.IRoseApplication) MElement._mbase.getDesignToolObject()).Visible = true;
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		public virtual void setLabel(String labelText)
		{
			Text = labelText;
		}
		
		public virtual void setTaskSize(int sizeTask)
		{
			// Value is reset to 0 first. After setTaskSize(5), five stepTask calls fill the bar,
			// and any further steps stay at Maximum.
			progressBarTask.Value = 0;
			progressBarTask.Minimum = 0;
			progressBarTask.Maximum = sizeTask;
			progressBarTask.Step = 1;
		}
		
		public virtual void stepTask()
		{
			progressBarTask.PerformStep();
		}

		/// <summary>
		/// Only the setter is overridden, so reading Text uses the inherited getter.
		/// </summary>
		public override String Text
		{
			set
			{
				base.Text = value;
			}
		}
		
		public new virtual void Show()
		{
			base.Show();
		}
		
		private void InitializeComponent()
		{
			this.progressBarTask = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			//
			// progressBarTask
			//
			this.progressBarTask.Location = new System.Drawing.Point(0, 0);
			this.progressBarTask.Name = "progressBarTask";
			this.progressBarTask.Size = new System.Drawing.Size(198, 23);
			this.progressBarTask.TabIndex = 0;
			this.progressBarTask.Text = "progressBar1";
			//
			// WinWaitingDlg
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(198, 23);
			this.Controls.Add(this.progressBarTask);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WinWaitingDlg";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Activity in Progress";
			this.ResumeLayout(false);
		}
	}
}
