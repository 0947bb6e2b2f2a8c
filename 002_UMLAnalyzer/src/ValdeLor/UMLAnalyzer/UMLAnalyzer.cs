/*
 * Hosts the main window of a consistency checker that watches a UML model, held by MElement._mbase
 * in an external design tool, and shows constraint results in tabbed list controls. Main connects
 * to the design tool, registers a polling client and opens the form. A 500 ms timer then drains
 * that client's change messages and turns them into evaluation-queue entries according to the
 * chosen checking mode. It optionally reevaluates the affected constraints, mirrors the tool's
 * selection onto scope elements and constraints, and redraws the tabs. Handlers that run checks,
 * reset, highlight or color elements, or change the checking mode take MElement._mbase.Lock(-1)
 * and release it in a finally block, as does the timer; option check marks are read back through
 * the get methods.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;
using ValdeLor.Collections;
using UML13;
using ValdeLor.UMLAnalyzer;

namespace ValdeLor.UMLAnalyzer
{
	/// <summary>
	/// Summary description for UMLAnalyzer.
	/// </summary>
	public class UMLAnalyzer : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set to the form by the constructor; static helpers reach the single instance through it,
		/// with select returning early while it is null and setStatusBar assuming it is already
		/// set.
		/// </summary>
		public static UMLAnalyzer _self = null;

		#region - menu entries -

		private System.Windows.Forms.MainMenu _menu;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem _menuItemAbout;
		#endregion

		public string _fileName = null;

		private System.Windows.Forms.TabControl _tabControl;

		/// <summary>
		/// These six controls are created with the form and docked into their tab pages by the
		/// constructor; ClearUpdates and DrawUpdates act only on the constraint-definition,
		/// constraint and scope-element ones, never on the copies opened through the View menu.
		/// </summary>
		public ControlSelectedModelElements _controlSelectedModelElements = new ControlSelectedModelElements();
		public ControlConstraintDefinitions _controlConstraintDefinitions = new ControlConstraintDefinitions();
		public ControlConstraints _controlConstraints = new ControlConstraints();
		public ControlScopeElements _controlScopeElements = new ControlScopeElements();
		public ControlLog _controlLog = new ControlLog();
		public ControlDetails _controlDetails = new ControlDetails();

		private System.Windows.Forms.StatusBar _statusBar;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem _menuItemQuit;
		private System.Windows.Forms.TabPage _tabPageLog;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem _menuItemViewLog;
		private System.Windows.Forms.MenuItem _menuItemHelpMiniTutorial;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.TabPage _tabPageSelectedModelElements;
		private System.Windows.Forms.TabPage _tabPageConstraints;
		private System.Windows.Forms.TabPage _tabPageScopeElements;
		private System.Windows.Forms.TabPage _tabPageStatistics;
        private System.Windows.Forms.MenuItem _menuItemViewSelectedModelElements;
        private System.Windows.Forms.TabPage _tabPageConstraintDefinitions;
        private System.Windows.Forms.MenuItem _menuItemCompleteConsistencyChecking;
        private System.Windows.Forms.MenuItem _menuItemIncrementalConsistencyChecking;
        private System.Windows.Forms.MenuItem _menuItemSelectedConsistencyChecking;
        private System.Windows.Forms.MenuItem _menuItemViewConstraintDefinitions;
        private System.Windows.Forms.MenuItem _menuItemViewConstraints;
        private System.Windows.Forms.MenuItem _menuItemViewScopeElements;
        private System.Windows.Forms.MenuItem _menuItemViewStatistics;
		/// <summary>
		/// The designer code enables it with a 500 ms interval; _timer_Tick stops it for each pass
		/// and restarts it in its finally block, so the next interval counts from the end of the
		/// pass.
		/// </summary>
		private System.Windows.Forms.Timer _timer;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem _menuItemReset;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem _menuItemOptionsInstanceChecking;
		private System.Windows.Forms.MenuItem _menuItemOptionsTypeChecking;
		private System.Windows.Forms.MenuItem _menuItemOptionsBatchChecking;
		private System.Windows.Forms.MenuItem _menuItemOptionsGenerateStatistics;
		private System.Windows.Forms.MenuItem _menuItemOptionsColorModelElements;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem _menuItemOptionsUserTriggeredReevaluation;
		private System.Windows.Forms.MenuItem _menuItemOptionsChangeTriggeredReevaluation;
		private System.Windows.Forms.MenuItem menuItem5;
		public System.Windows.Forms.RichTextBox _statistics;
		private System.Windows.Forms.MenuItem _menuItemViewHighlightBaseElement;
		private System.Windows.Forms.MenuItem menuItemViewColorScopeElements;
		private System.Windows.Forms.MenuItem _menuItemViewHighlightScopeElement;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem11;
    
		public UMLAnalyzer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Assigned before the InitializeAll calls below, so setStatusBar and select can
			// already reach the form if those calls lead to them.
			_self = this;
			_self.Text = "UML/Analyzer " + Preferences._version;

			new Log();

			//controls in tab pages
			_tabPageSelectedModelElements.Controls.Add(_controlSelectedModelElements);
			_controlSelectedModelElements.Dock = DockStyle.Fill;

			_tabPageConstraintDefinitions.Controls.Add(_controlConstraintDefinitions);
			_controlConstraintDefinitions.Dock = DockStyle.Fill;

			_tabPageConstraints.Controls.Add(_controlConstraints);
			_controlConstraints.Dock = DockStyle.Fill;

			_tabPageScopeElements.Controls.Add(_controlScopeElements);
			_controlScopeElements.Dock = DockStyle.Fill;

			_tabPageLog.Controls.Add(_controlLog);
			_controlLog.Dock = DockStyle.Fill;

			ControlWelcome controlWelcome = new ControlWelcome();
			this.Controls.Add(controlWelcome);
			controlWelcome.BringToFront ();
			// Centres the welcome control horizontally and places it 50 pixels above the vertical
			// centre of the form's current size; BringToFront keeps it above the docked panels.
			controlWelcome.Location = new Point(this.Size.Width / 2 - controlWelcome.Size.Width / 2, this.Size.Height / 2 - controlWelcome.Size.Height / 2 - 50);

			//options
			_menuItemOptionsInstanceChecking.Checked = (Preferences.EvaluationMode == EvaluationModeEnum.InstanceChecking);
			_menuItemOptionsTypeChecking.Checked = (Preferences.EvaluationMode == EvaluationModeEnum.TypeChecking);
			_menuItemOptionsBatchChecking.Checked = (Preferences.EvaluationMode == EvaluationModeEnum.BatchChecking);
			_menuItemOptionsUserTriggeredReevaluation.Checked = (Preferences.EvaluationTrigger == EvaluationTriggerEnum.UserTriggered);
			_menuItemOptionsChangeTriggeredReevaluation.Checked = (Preferences.EvaluationTrigger == EvaluationTriggerEnum.ChangeTriggered);

			try
			{
				// The lock covers all model initialization; the finally block releases it even
				// when an initializer throws and its exception has been shown.
				MElement._mbase.Lock(-1);

				// Builds preferences, model element fields, constraint definitions, constraints
				// and scope elements in that order, then DrawUpdates fills the tab controls with
				// what was built.
				Preferences.initializeAll();
				ModelElementAndField.InitializeAll();
				ConstraintDefinition.InitializeAll();
				Constraint.InitializeAll();
				ScopeElement.initializeAll();
				ControlLog.addToLog("UML/Analyzer", null);

				DrawUpdates();
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
			}
			finally
			{
				MElement._mbase.Unlock();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );

			// A finalizer call (disposing false) returns here; only an explicit dispose resets
			// analysis state and ends the application.
			if (!disposing) return;

			// Reset clears the analysis state and log control; Exit and ExitThread then end the
			// message loops, which also returns a ShowDialog started from Main.
			Reset();

			Application.Exit();
			Application.ExitThread();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UMLAnalyzer));
			this._menu = new System.Windows.Forms.MainMenu(this.components);
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this._menuItemQuit = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this._menuItemCompleteConsistencyChecking = new System.Windows.Forms.MenuItem();
			this._menuItemIncrementalConsistencyChecking = new System.Windows.Forms.MenuItem();
			this._menuItemSelectedConsistencyChecking = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this._menuItemReset = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this._menuItemViewHighlightBaseElement = new System.Windows.Forms.MenuItem();
			this._menuItemViewHighlightScopeElement = new System.Windows.Forms.MenuItem();
			this.menuItemViewColorScopeElements = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this._menuItemViewSelectedModelElements = new System.Windows.Forms.MenuItem();
			this._menuItemViewConstraintDefinitions = new System.Windows.Forms.MenuItem();
			this._menuItemViewConstraints = new System.Windows.Forms.MenuItem();
			this._menuItemViewScopeElements = new System.Windows.Forms.MenuItem();
			this._menuItemViewStatistics = new System.Windows.Forms.MenuItem();
			this._menuItemViewLog = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this._menuItemOptionsGenerateStatistics = new System.Windows.Forms.MenuItem();
			this._menuItemOptionsColorModelElements = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this._menuItemOptionsInstanceChecking = new System.Windows.Forms.MenuItem();
			this._menuItemOptionsTypeChecking = new System.Windows.Forms.MenuItem();
			this._menuItemOptionsBatchChecking = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this._menuItemOptionsUserTriggeredReevaluation = new System.Windows.Forms.MenuItem();
			this._menuItemOptionsChangeTriggeredReevaluation = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this._menuItemHelpMiniTutorial = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this._menuItemAbout = new System.Windows.Forms.MenuItem();
			this._tabControl = new System.Windows.Forms.TabControl();
			this._tabPageSelectedModelElements = new System.Windows.Forms.TabPage();
			this._tabPageConstraintDefinitions = new System.Windows.Forms.TabPage();
			this._tabPageConstraints = new System.Windows.Forms.TabPage();
			this._tabPageScopeElements = new System.Windows.Forms.TabPage();
			this._tabPageStatistics = new System.Windows.Forms.TabPage();
			this._statistics = new System.Windows.Forms.RichTextBox();
			this._tabPageLog = new System.Windows.Forms.TabPage();
			this._statusBar = new System.Windows.Forms.StatusBar();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this._timer = new System.Windows.Forms.Timer(this.components);
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this._tabControl.SuspendLayout();
			this._tabPageStatistics.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// _menu
			// 
			this._menu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItem2,
				this.menuItem1,
				this.menuItem8,
				this.menuItem9,
				this.menuItem6,
				this.menuItem10});
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this._menuItemQuit});
			this.menuItem2.Text = "&Project";
			// 
			// _menuItemQuit
			// 
			this._menuItemQuit.Index = 0;
			this._menuItemQuit.Text = "&Quit";
			this._menuItemQuit.Click += new System.EventHandler(this._menuItemQuit_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 1;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this._menuItemCompleteConsistencyChecking,
				this._menuItemIncrementalConsistencyChecking,
				this._menuItemSelectedConsistencyChecking,
				this.menuItem3,
				this._menuItemReset});
			this.menuItem1.Text = "&Analyze";
			// 
			// _menuItemCompleteConsistencyChecking
			// 
			this._menuItemCompleteConsistencyChecking.Index = 0;
			this._menuItemCompleteConsistencyChecking.Text = "&Complete Consistency Checking";
			this._menuItemCompleteConsistencyChecking.Click += new System.EventHandler(this._menuItemCompleteConsistencyChecking_Click);
			// 
			// _menuItemIncrementalConsistencyChecking
			// 
			this._menuItemIncrementalConsistencyChecking.Index = 1;
			this._menuItemIncrementalConsistencyChecking.Text = "&Incremental Consistency Checking";
			this._menuItemIncrementalConsistencyChecking.Click += new System.EventHandler(this._menuItemIncrementalConsistencyChecking_Click);
			// 
			// _menuItemSelectedConsistencyChecking
			// 
			this._menuItemSelectedConsistencyChecking.Index = 2;
			this._menuItemSelectedConsistencyChecking.Text = "&Selected Consistency Checking";
			this._menuItemSelectedConsistencyChecking.Click += new System.EventHandler(this._menuItemSelectedConsistencyChecking_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 3;
			this.menuItem3.Text = "-";
			// 
			// _menuItemReset
			// 
			this._menuItemReset.Index = 4;
			this._menuItemReset.Text = "&Reset";
			this._menuItemReset.Click += new System.EventHandler(this._menuItemReset_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 2;
			this.menuItem8.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this._menuItemViewHighlightBaseElement,
				this._menuItemViewHighlightScopeElement,
				this.menuItemViewColorScopeElements,
				this.menuItem5,
				this._menuItemViewSelectedModelElements,
				this._menuItemViewConstraintDefinitions,
				this._menuItemViewConstraints,
				this._menuItemViewScopeElements,
				this._menuItemViewStatistics,
				this._menuItemViewLog});
			this.menuItem8.Text = "&View";
			// 
			// _menuItemViewHighlightBaseElement
			// 
			this._menuItemViewHighlightBaseElement.Index = 0;
			this._menuItemViewHighlightBaseElement.Text = "Goto Base Element";
			this._menuItemViewHighlightBaseElement.Click += new System.EventHandler(this._menuItemViewHighlightBaseElement_Click);
			// 
			// _menuItemViewHighlightScopeElement
			// 
			this._menuItemViewHighlightScopeElement.Index = 1;
			this._menuItemViewHighlightScopeElement.Text = "Goto Scope Element";
			this._menuItemViewHighlightScopeElement.Click += new System.EventHandler(this._menuItemViewHighlightScopeElement_Click);
			// 
			// menuItemViewColorScopeElements
			// 
			this.menuItemViewColorScopeElements.Index = 2;
			this.menuItemViewColorScopeElements.Text = "Color Scope Elements";
			this.menuItemViewColorScopeElements.Click += new System.EventHandler(this.menuItemViewColorScopeElements_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 3;
			this.menuItem5.Text = "-";
			// 
			// _menuItemViewSelectedModelElements
			// 
			this._menuItemViewSelectedModelElements.Index = 4;
			this._menuItemViewSelectedModelElements.Text = "&Selected Mode lElements";
			this._menuItemViewSelectedModelElements.Click += new System.EventHandler(this._menuItemViewSelectedModelElements_Click);
			// 
			// _menuItemViewConstraintDefinitions
			// 
			this._menuItemViewConstraintDefinitions.Index = 5;
			this._menuItemViewConstraintDefinitions.Text = "&Constraint Types";
			this._menuItemViewConstraintDefinitions.Click += new System.EventHandler(this._menuItemViewConstraintDefinitions_Click);
			// 
			// _menuItemViewConstraints
			// 
			this._menuItemViewConstraints.Index = 6;
			this._menuItemViewConstraints.Text = "&Constraint Instances";
			this._menuItemViewConstraints.Click += new System.EventHandler(this._menuItemViewConstraints_Click);
			// 
			// _menuItemViewScopeElements
			// 
			this._menuItemViewScopeElements.Index = 7;
			this._menuItemViewScopeElements.Text = "Scope Elements";
			this._menuItemViewScopeElements.Click += new System.EventHandler(this._menuItemViewScopeElements_Click);
			// 
			// _menuItemViewStatistics
			// 
			this._menuItemViewStatistics.Index = 8;
			this._menuItemViewStatistics.Text = "&Statistics";
			this._menuItemViewStatistics.Click += new System.EventHandler(this._menuItemViewStatistics_Click);
			// 
			// _menuItemViewLog
			// 
			this._menuItemViewLog.Index = 9;
			this._menuItemViewLog.Text = "&Log";
			this._menuItemViewLog.Click += new System.EventHandler(this._menuItemViewLog_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.Index = 3;
			this.menuItem9.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this._menuItemOptionsGenerateStatistics,
				this._menuItemOptionsColorModelElements,
				this.menuItem4,
				this._menuItemOptionsInstanceChecking,
				this._menuItemOptionsTypeChecking,
				this._menuItemOptionsBatchChecking,
				this.menuItem7,
				this._menuItemOptionsUserTriggeredReevaluation,
				this._menuItemOptionsChangeTriggeredReevaluation});
			this.menuItem9.Text = "&Options";
			// 
			// _menuItemOptionsGenerateStatistics
			// 
			this._menuItemOptionsGenerateStatistics.Index = 0;
			this._menuItemOptionsGenerateStatistics.Text = "&Statistics";
			this._menuItemOptionsGenerateStatistics.Click += new System.EventHandler(this._menuItemOptionsGenerateStatistics_Click);
			// 
			// _menuItemOptionsColorModelElements
			// 
			this._menuItemOptionsColorModelElements.Index = 1;
			this._menuItemOptionsColorModelElements.Text = "Color Model Elements";
			this._menuItemOptionsColorModelElements.Click += new System.EventHandler(this._menuItemOptionsColorModelElements_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 2;
			this.menuItem4.Text = "-";
			// 
			// _menuItemOptionsInstanceChecking
			// 
			this._menuItemOptionsInstanceChecking.Checked = true;
			this._menuItemOptionsInstanceChecking.Index = 3;
			this._menuItemOptionsInstanceChecking.RadioCheck = true;
			this._menuItemOptionsInstanceChecking.Text = "Instance Checking";
			this._menuItemOptionsInstanceChecking.Click += new System.EventHandler(this._menuItemOptionsInstanceChecking_Click);
			// 
			// _menuItemOptionsTypeChecking
			// 
			this._menuItemOptionsTypeChecking.Index = 4;
			this._menuItemOptionsTypeChecking.RadioCheck = true;
			this._menuItemOptionsTypeChecking.Text = "Type Checking";
			this._menuItemOptionsTypeChecking.Click += new System.EventHandler(this._menuItemOptionsTypeChecking_Click);
			// 
			// _menuItemOptionsBatchChecking
			// 
			this._menuItemOptionsBatchChecking.Index = 5;
			this._menuItemOptionsBatchChecking.RadioCheck = true;
			this._menuItemOptionsBatchChecking.Text = "Batch Checking";
			this._menuItemOptionsBatchChecking.Click += new System.EventHandler(this._menuItemOptionsBatchChecking_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 6;
			this.menuItem7.Text = "-";
			// 
			// _menuItemOptionsUserTriggeredReevaluation
			// 
			this._menuItemOptionsUserTriggeredReevaluation.Index = 7;
			this._menuItemOptionsUserTriggeredReevaluation.RadioCheck = true;
			this._menuItemOptionsUserTriggeredReevaluation.Text = "User Triggered Reevaluation (Manual)";
			this._menuItemOptionsUserTriggeredReevaluation.Click += new System.EventHandler(this._menuItemOptionUserTriggeredReevaluation_Click);
			// 
			// _menuItemOptionsChangeTriggeredReevaluation
			// 
			this._menuItemOptionsChangeTriggeredReevaluation.Checked = true;
			this._menuItemOptionsChangeTriggeredReevaluation.Index = 8;
			this._menuItemOptionsChangeTriggeredReevaluation.RadioCheck = true;
			this._menuItemOptionsChangeTriggeredReevaluation.Text = "Change Triggered Reevaluation (Automatic)";
			this._menuItemOptionsChangeTriggeredReevaluation.Click += new System.EventHandler(this._menuItemOptionsChangeTriggeredReevaluation_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 4;
			this.menuItem6.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this._menuItemHelpMiniTutorial,
				this.menuItem12,
				this._menuItemAbout});
			this.menuItem6.Text = "&Help";
			// 
			// _menuItemHelpMiniTutorial
			// 
			this._menuItemHelpMiniTutorial.Index = 0;
			this._menuItemHelpMiniTutorial.Text = "&Mini Tutorial";
			this._menuItemHelpMiniTutorial.Click += new System.EventHandler(this._menuItemHelpMiniTutorial_Click);
			// 
			// menuItem12
			// 
			this.menuItem12.Index = 1;
			this.menuItem12.Text = "-";
			// 
			// _menuItemAbout
			// 
			this._menuItemAbout.Index = 2;
			this._menuItemAbout.Text = "&About";
			this._menuItemAbout.Click += new System.EventHandler(this._menuItemAbout_Click);
			// 
			// _tabControl
			// 
			this._tabControl.Controls.Add(this._tabPageSelectedModelElements);
			this._tabControl.Controls.Add(this._tabPageConstraintDefinitions);
			this._tabControl.Controls.Add(this._tabPageConstraints);
			this._tabControl.Controls.Add(this._tabPageScopeElements);
			this._tabControl.Controls.Add(this._tabPageStatistics);
			this._tabControl.Controls.Add(this._tabPageLog);
			this._tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._tabControl.Location = new System.Drawing.Point(0, 0);
			this._tabControl.Name = "_tabControl";
			this._tabControl.SelectedIndex = 0;
			this._tabControl.Size = new System.Drawing.Size(1096, 697);
			this._tabControl.TabIndex = 0;
			// 
			// _tabPageSelectedModelElements
			// 
			this._tabPageSelectedModelElements.Location = new System.Drawing.Point(4, 22);
			this._tabPageSelectedModelElements.Name = "_tabPageSelectedModelElements";
			this._tabPageSelectedModelElements.Size = new System.Drawing.Size(1088, 671);
			this._tabPageSelectedModelElements.TabIndex = 0;
			this._tabPageSelectedModelElements.Text = "Selected Model Elements";
			// 
			// _tabPageConstraintDefinitions
			// 
			this._tabPageConstraintDefinitions.Location = new System.Drawing.Point(4, 22);
			this._tabPageConstraintDefinitions.Name = "_tabPageConstraintDefinitions";
			this._tabPageConstraintDefinitions.Size = new System.Drawing.Size(1088, 671);
			this._tabPageConstraintDefinitions.TabIndex = 1;
			this._tabPageConstraintDefinitions.Text = "Constraint Types";
			// 
			// _tabPageConstraints
			// 
			this._tabPageConstraints.Location = new System.Drawing.Point(4, 22);
			this._tabPageConstraints.Name = "_tabPageConstraints";
			this._tabPageConstraints.Size = new System.Drawing.Size(1088, 671);
			this._tabPageConstraints.TabIndex = 3;
			this._tabPageConstraints.Text = "Constraints (Instances)";
			// 
			// _tabPageScopeElements
			// 
			this._tabPageScopeElements.Location = new System.Drawing.Point(4, 22);
			this._tabPageScopeElements.Name = "_tabPageScopeElements";
			this._tabPageScopeElements.Size = new System.Drawing.Size(1088, 671);
			this._tabPageScopeElements.TabIndex = 4;
			this._tabPageScopeElements.Text = "Scope Elements";
			// 
			// _tabPageStatistics
			// 
			this._tabPageStatistics.Controls.Add(this._statistics);
			this._tabPageStatistics.Location = new System.Drawing.Point(4, 22);
			this._tabPageStatistics.Name = "_tabPageStatistics";
			this._tabPageStatistics.Size = new System.Drawing.Size(1088, 671);
			this._tabPageStatistics.TabIndex = 5;
			this._tabPageStatistics.Text = "Statistics";
			// 
			// _statistics
			// 
			this._statistics.Dock = System.Windows.Forms.DockStyle.Fill;
			this._statistics.Location = new System.Drawing.Point(0, 0);
			this._statistics.Name = "_statistics";
			this._statistics.Size = new System.Drawing.Size(1088, 671);
			this._statistics.TabIndex = 0;
			this._statistics.Text = "";
			this._statistics.WordWrap = false;
			// 
			// _tabPageLog
			// 
			this._tabPageLog.Location = new System.Drawing.Point(4, 22);
			this._tabPageLog.Name = "_tabPageLog";
			this._tabPageLog.Size = new System.Drawing.Size(1088, 671);
			this._tabPageLog.TabIndex = 2;
			this._tabPageLog.Text = "Log";
			// 
			// _statusBar
			// 
			this._statusBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this._statusBar.Location = new System.Drawing.Point(0, 0);
			this._statusBar.Name = "_statusBar";
			this._statusBar.Size = new System.Drawing.Size(1096, 16);
			this._statusBar.TabIndex = 1;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this._statusBar);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 697);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1096, 16);
			this.panel1.TabIndex = 2;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this._tabControl);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1096, 697);
			this.panel2.TabIndex = 3;
			// 
			// _timer
			// 
			this._timer.Enabled = true;
			this._timer.Interval = 500;
			this._timer.Tick += new System.EventHandler(this._timer_Tick);
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 5;
			this.menuItem10.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItem11});
			this.menuItem10.Text = "Extra";
			// 
			// menuItem11
			// 
			this.menuItem11.Index = 0;
			this.menuItem11.Text = "Count Model Elements and Types";
			this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
			// 
			// UMLAnalyzer
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1096, 713);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this._menu;
			this.Name = "UMLAnalyzer";
			this.Text = "UML/Analyzer ";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this._tabControl.ResumeLayout(false);
			this._tabPageStatistics.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region - Menu File - 
		/// <summary>
		/// Setting DialogResult ends a modal ShowDialog from Main; Dispose(true) then runs the
		/// reset-and-exit path in Dispose.
		/// </summary>
		private void _menuItemQuit_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult . OK;
			this.Dispose(true);
		}
		#endregion

		#region - Menu Help - 
		private void _menuItemAbout_Click(object sender, System.EventArgs e)
		{
			About formAbout = new About();
			formAbout.ShowDialog();
		}
		#endregion

		private void _menuItemHelpMiniTutorial_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("not implemented!");
		}

		/// <summary>
		/// Clears the update markers in the tab controls, then validates every constraint under the
		/// model lock; the status text is cleared on success and replaced by an error text on
		/// failure. Unlike incremental checking, it does not recolor inconsistent elements.
		/// </summary>
		private void _menuItemCompleteConsistencyChecking_Click(object sender, System.EventArgs e)
		{
			setStatusBar("Checking...");
			MElement._mbase.Lock(-1);

			try
			{
				ClearUpdates();
				Constraint.ValidateAllConstraints();
				setStatusBar(null);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString(), "Error during Analysis\n");
				setStatusBar("Error during Complete Consistency Checking");
			}
			finally
			{
				MElement._mbase.Unlock();
			}
		}

		/// <summary>
		/// Collects the model elements behind the scope elements of every INCONSISTENT constraint
		/// into a Set, so shared elements appear once, and colors them all in the design tool with
		/// one fixed color (RGB 128, 255, 128). Returns at once when the Color Model Elements
		/// option is unchecked.
		/// </summary>
		private void colorInconsistentElements()
		{
			if (_menuItemOptionsColorModelElements.Checked == false) return;

			Set set = new Set();
			foreach (Constraint constraint in Constraint.GetAllConstraints())
			{
				if (constraint.ValidationResult == ValidationResultEnum.INCONSISTENT)
				{
					set.InsertAll(constraint.GetScopeElements().Invoke("getElement"));
				}
			}
			Preferences.colorElements(set, new MColor(128, 255, 128));
		}

        /// <summary>
        /// Validates only the constraints queued by processChange, then recolors inconsistent
        /// elements; with user-triggered reevaluation this is how queued changes get evaluated.
        /// </summary>
        private void _menuItemIncrementalConsistencyChecking_Click(object sender, System.EventArgs e)
        {
			setStatusBar("Checking...");
			MElement._mbase.Lock(-1);

			try
			{
				ClearUpdates();
				Constraint.ValidateAffectedConstraints();
				colorInconsistentElements();
				setStatusBar(null);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString(), "Error during Analysis\n");
				setStatusBar("Error during Complete Consistency Checking");
			}
			finally
			{
				MElement._mbase.Unlock();
			}
        }

		/// <summary>
		/// Validates only the constraints whose rows are selected in the docked Constraints
		/// control, identified by the tags GetSelectedListTags returns.
		/// </summary>
		private void _menuItemSelectedConsistencyChecking_Click(object sender, System.EventArgs e)
		{
			setStatusBar("Checking...");
			MElement._mbase.Lock(-1);

			try
			{
				ClearUpdates();
				Constraint.ValidateSelectedConstraints(_controlConstraints.GetSelectedListTags());
				setStatusBar(null);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString(), "Error during Analysis\n");
				setStatusBar("Error during Complete Consistency Checking");
			}
			finally
			{
				MElement._mbase.Unlock();
			}
		}

	    /// <summary>
	    /// Resets all analysis state, then clears the update markers of the docked tab controls,
	    /// all under the model lock.
	    /// </summary>
	    private void _menuItemReset_Click(object sender, System.EventArgs e)
        {
			MElement._mbase.Lock(-1);
			
			try
			{
				Reset();
				ClearUpdates();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				MElement._mbase.Unlock();
			}
        }

		/// <summary>
		/// Resets preferences, constraint definitions, constraints, scope elements and the docked
		/// log control in that order; called from the Reset menu item and from Dispose.
		/// </summary>
		public void Reset()
		{
			Preferences.resetAll();
			ConstraintDefinition.ResetAll();
			Constraint.ResetAll();
			ScopeElement.resetAll();
			_controlLog.Reset();
		}

		/// <summary>
		/// Each View item opens a separate Data window around a newly created control rather than
		/// the docked one, so repeated clicks open independent windows that ClearUpdates and
		/// DrawUpdates do not touch.
		/// </summary>
		private void _menuItemViewSelectedModelElements_Click(object sender, System.EventArgs e)
		{
			new Data("Selected Model Elements", new ControlSelectedModelElements()).Show();
		}

		private void _menuItemViewConstraintDefinitions_Click(object sender, System.EventArgs e)
		{
			new Data("Constraint Types", new ControlConstraintDefinitions()).Show();
		}

		private void _menuItemViewConstraints_Click(object sender, System.EventArgs e)
		{
			new Data("Constraint Instances", new ControlConstraints()).Show();
		}

		private void _menuItemViewScopeElements_Click(object sender, System.EventArgs e)
		{
			new Data("Scope Elements", new ControlScopeElements()).Show();
		}

		private void _menuItemViewLog_Click(object sender, System.EventArgs e)
		{
			new Data("Log", new ControlLog()).Show();
		}
		/// <summary>
		/// Delegates to Statistics.All; unlike the other View items it opens no Data window here.
		/// </summary>
		private void _menuItemViewStatistics_Click(object sender, System.EventArgs e)
		{
			Statistics.All();
		}

		/// <summary>
		/// Looks for a selected tree node whose Tag is a Node wrapping a ScopeElement, first in the
		/// list pane of the active tab's first control, then in its details pane, and highlights
		/// that element in the design tool. A return inside try still runs finally, so the lock is
		/// released. On a tab whose first control is not a ControlListDetails, such as Statistics
		/// with its RichTextBox, the cast throws and the catch shows the exception.
		/// </summary>
		private void _menuItemViewHighlightScopeElement_Click(object sender, System.EventArgs e)
		{
			MElement._mbase.Lock(-1);
			
			try
			{
				TreeNode tn = ((ControlListDetails)_tabControl.SelectedTab.Controls[0])._list.SelectedNode;
				if ((tn != null) && (tn.Tag is Node) && (((Node)tn.Tag).GetElement() is ScopeElement))
				{
					Preferences.roseHighlightElement(((Node)tn.Tag).GetElement() as ScopeElement);
					return;
				}

				tn = ((ControlListDetails)_tabControl.SelectedTab.Controls[0])._details.SelectedNode;
				if ((tn != null) && (tn.Tag is Node) && (((Node)tn.Tag).GetElement() is ScopeElement))
				{
					Preferences.roseHighlightElement(((Node)tn.Tag).GetElement() as ScopeElement);
					return;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Cannot highlight the scope element!\n" + ex.ToString());
			}
			finally
			{
				MElement._mbase.Unlock();
			}
		}

		/// <summary>
		/// Only the list pane is checked: when its selected node wraps a Constraint, that
		/// constraint's base scope element is highlighted as a UML13.IElement; any other selection
		/// does nothing.
		/// </summary>
		private void _menuItemViewHighlightBaseElement_Click(object sender, System.EventArgs e)
		{
			MElement._mbase.Lock(-1);
			
			try
			{
				TreeNode tn = ((ControlListDetails)_tabControl.SelectedTab.Controls[0])._list.SelectedNode;
				if ((tn != null) && (tn.Tag is Node) && (((Node)tn.Tag).GetElement() is Constraint))
				{
					Preferences.roseHighlightElement(((Constraint)((Node)tn.Tag).GetElement()).GetBaseScopeElement() as UML13.IElement);
					return;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Cannot highlight the base element!\n" + ex.ToString());
			}
			finally
			{
				MElement._mbase.Unlock();
			}
		}

		/// <summary>
		/// Colors in the design tool the model elements behind all scope elements of the Constraint
		/// selected in the list pane, using the same color as colorInconsistentElements.
		/// </summary>
		private void menuItemViewColorScopeElements_Click(object sender, System.EventArgs e)
		{
			MElement._mbase.Lock(-1);
			
			try
			{
				TreeNode tn = ((ControlListDetails)_tabControl.SelectedTab.Controls[0])._list.SelectedNode;
				if ((tn != null) && (tn.Tag is Node) && (((Node)tn.Tag).GetElement() is Constraint))
				{
					Preferences.colorElements((Set)((Constraint)((Node)tn.Tag).GetElement()).GetScopeElements().ToSet().Invoke("getElement"), new MColor(128, 255, 128));
					return;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Cannot highlight the base element!\n" + ex.ToString());
			}
			finally
			{
				MElement._mbase.Unlock();
			}
		}

		/// <summary>
		/// Toggles the option and applies it at once; after turning it off,
		/// colorInconsistentElements returns without recoloring.
		/// </summary>
		private void _menuItemOptionsColorModelElements_Click(object sender, System.EventArgs e)
		{
			MElement._mbase.Lock(-1);
			
			try
			{
				_menuItemOptionsColorModelElements.Checked = !_menuItemOptionsColorModelElements.Checked;
				colorInconsistentElements();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				MElement._mbase.Unlock();
			}
		}

		/// <summary>
		/// The menu check mark itself holds this setting; this class keeps no separate field for
		/// it.
		/// </summary>
		public bool getColorModelElements()
		{
			return _menuItemOptionsColorModelElements.Checked;
		}

		/// <summary>
		/// Same toggle pattern as the coloring option, with the check mark read back through
		/// getGenerateStatistics.
		/// </summary>
		private void _menuItemOptionsGenerateStatistics_Click(object sender, System.EventArgs e)
		{
			MElement._mbase.Lock(-1);
			
			try
			{
				_menuItemOptionsGenerateStatistics.Checked = !_menuItemOptionsGenerateStatistics.Checked;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				MElement._mbase.Unlock();
			}
		}

		public bool getGenerateStatistics()
		{
			return _menuItemOptionsGenerateStatistics.Checked;
		}

		/// <summary>
		/// The three checking-mode items act as a radio group: each handler checks its own item,
		/// unchecks the other two and stores the mode in Preferences, keeping the check marks read
		/// by the timer in step with Preferences.EvaluationMode.
		/// </summary>
		private void _menuItemOptionsInstanceChecking_Click(object sender, System.EventArgs e)
		{
			MElement._mbase.Lock(-1);
			
			try
			{
				_menuItemOptionsInstanceChecking.Checked = true;
				_menuItemOptionsTypeChecking.Checked = false;
				_menuItemOptionsBatchChecking.Checked = false;
				Preferences.EvaluationMode = EvaluationModeEnum.InstanceChecking;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				MElement._mbase.Unlock();
			}
		}

		private void _menuItemOptionsTypeChecking_Click(object sender, System.EventArgs e)
		{
			MElement._mbase.Lock(-1);

			try
			{
				_menuItemOptionsInstanceChecking.Checked = false;
				_menuItemOptionsTypeChecking.Checked = true;
				_menuItemOptionsBatchChecking.Checked = false;
				Preferences.EvaluationMode = EvaluationModeEnum.TypeChecking;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				MElement._mbase.Unlock();
			}
		}

		private void _menuItemOptionsBatchChecking_Click(object sender, System.EventArgs e)
		{
			MElement._mbase.Lock(-1);

			try
			{
				_menuItemOptionsInstanceChecking.Checked = false;
				_menuItemOptionsTypeChecking.Checked = false;
				_menuItemOptionsBatchChecking.Checked = true;
				Preferences.EvaluationMode = EvaluationModeEnum.BatchChecking;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				MElement._mbase.Unlock();
			}
		}

		/// <summary>
		/// The two reevaluation-trigger items form a second radio group; the timer reads
		/// Preferences.EvaluationTrigger to decide whether to validate affected constraints after
		/// each message. These two handlers take no model lock.
		/// </summary>
		private void _menuItemOptionUserTriggeredReevaluation_Click(object sender, System.EventArgs e)
		{
			_menuItemOptionsUserTriggeredReevaluation.Checked = true;
			_menuItemOptionsChangeTriggeredReevaluation.Checked = false;
			Preferences.EvaluationTrigger = EvaluationTriggerEnum.UserTriggered;
		}

		private void _menuItemOptionsChangeTriggeredReevaluation_Click(object sender, System.EventArgs e)
		{
			_menuItemOptionsUserTriggeredReevaluation.Checked = false;
			_menuItemOptionsChangeTriggeredReevaluation.Checked = true;
			Preferences.EvaluationTrigger = EvaluationTriggerEnum.ChangeTriggered;
		}

    	/// <summary>
    	/// The timer tests these check marks in the order instance, type, batch, and acts on the
    	/// first one set.
    	/// </summary>
    	public bool getInstanceChecking()
		{
			return _menuItemOptionsInstanceChecking.Checked;
		}

		public bool getTypeChecking()
		{
			return _menuItemOptionsTypeChecking.Checked;
		}

		public bool getBatchChecking()
		{
			return _menuItemOptionsBatchChecking.Checked;
		}

		/// <summary>
		/// Creates the model base if none exists, locates the design tool and registers the polling
		/// client once; _pollingToolID stays -1 until registration, so a second call reuses the
		/// existing ID. Any failure shows a message and returns -1; otherwise 0 is returned after
		/// the form has been shown.
		/// </summary>
		public static int Main(String[] args)
		{
			try
			{
				if (MElement._mbase == null) new MBase();

				MElement._mbase.Lock(-1);
				MElement._mbase.findDesignTool("Rational Rose");
				MElement._mbase.Unlock();

				if (_pollingToolID == -1)
				{ 
					_pollingToolID = MElement._mbase.registerClientToolName("Consistency Checking-Polling Observer");
				}
				MElement._mbase.catchUp(_pollingToolID);
			}
			catch (System.Exception e)
			{
				System.Windows.Forms.MessageBox.Show("Error during creation of the UML Interface. Try to restart Rose." + e.ToString());
				return -1;
			}

			// Inside the design tool's process the form is shown modelessly and Main returns at
			// once; otherwise ShowDialog blocks until the form closes.
			if (MElement._mbase.getIsInProcessWithDesignTool())
				new UMLAnalyzer().Show();
			else
				new UMLAnalyzer().ShowDialog();

			return 0;
		}
		//message status updating

		private void _timer_Tick(object sender, System.EventArgs e)
		{
			// Processes every pending message for the polling client in one pass under the model
			// lock, then redraws the tab controls if at least one message arrived. Stopping the
			// timer here and restarting it in finally keeps polling alive after an error shown by
			// the catch.
			MElement._mbase.Lock(-1);
			_timer.Stop();

			try
			{
                // bring window of unalysis to front
                if (_numberOfTicks < 2)
                {
                    // Done only on the first two ticks, so the window comes forward after start-up
                    // without taking focus on later ticks.
                    this.BringToFront();
                    this.Activate();
                }
                _numberOfTicks++;
				bool modelChanged = false;
				while (MElement._mbase.getIsMessageAvailable(_pollingToolID))
				{
					modelChanged = true;

					WinMessage winMessage = MElement._mbase.receiveMessage(_pollingToolID);
					// Only messages that reference a model element queue evaluations; any other
					// message still marks the model as changed and still runs the selection sync
					// below.
					if (winMessage.getReference() is IElement)
					{
						IElement element = (IElement)winMessage.getReference();
						long t0 = Preferences.startTimeMeasurement();

						// Instance checking queues only the affected scope elements: each field
						// named in a modification, the element with a null field for a deletion,
						// and for a new element a Constraint is created for each applicable
						// definition instead.
						if (getInstanceChecking())
						{
							if (winMessage.getType() == MElement._mbase.MSG_MODIFIED_MODEL_ELEMENT())
							{
								string s = winMessage.getDescription();

								// The description lists changed fields in square brackets, and
								// each name gets a leading underscore. E.g. "[name][owner]": i=0,
								// ']' at 5, j=4, field "_name"; the next search from 4 finds '['
								// at 6, ']' at 12, j=5, field "_owner"; the search from 11 finds
								// none and the loop ends. A '[' with no later ']' makes j negative
								// and Substring throws into the catch below.
								for (int i = s.IndexOf("["); i >= 0; )
								{
									int j = s.IndexOf("]", i) - i - 1;
									string field = "_" + s.Substring(i+1, j);
									processChange(element, field);
									i = s.IndexOf("[", i+j);
								}
							}
								else if (winMessage.getType() == MElement._mbase.MSG_DELETED_MODEL_ELEMENT())
							{
								processChange(element, null);
							}
							else if (winMessage.getType() == MElement._mbase.MSG_NEW_MODEL_ELEMENT())
							{
								foreach (ConstraintDefinition constraintDefinition in ConstraintDefinition.FindApplicableConstraintDefinitions(element))
								{
									new Constraint(constraintDefinition, element);
								}
							}
						}
						else if (getTypeChecking())
						{
							// Type checking passes the element with a null field, and batch
							// checking passes null for both, to ScopeElement.findAll through
							// processChange.
							processChange(element, null);
						}
						else if (getBatchChecking())
						{
							processChange(null, null);
						}


						// With change-triggered reevaluation the queued constraints are validated
						// right after each message; with user-triggered reevaluation they stay
						// queued until Incremental Consistency Checking runs.
						if (Preferences.EvaluationTrigger == EvaluationTriggerEnum.ChangeTriggered)
						{
							int countReevaluations = Constraint.ValidateAffectedConstraints();
						}

						t0 = Preferences.endTimeMeasurement(t0);
					}

					// Elements newly selected in the design tool are added to
					// _previouslySelectedElements and their scope elements and constraints are
					// marked selected; the next loop does the reverse for elements no longer
					// selected. Both loops sit inside the message loop, so selection is synced
					// once per received message and only on ticks that have messages.
					foreach (UML13.IElement element in MElement._mbase.getSelectedElementsFromDesignTool().Minus(_previouslySelectedElements))
					{
						_previouslySelectedElements.Insert(element);

						foreach (ScopeElement scopeElement in ScopeElement.findAll(element, null))
						{
							scopeElement.SetSelected(true);
							foreach (Constraint constraint in scopeElement.GetConstraints())
							{
								constraint.SetSelected(true);
							}
						}
					}

					foreach (UML13.IElement element in _previouslySelectedElements.Minus(MElement._mbase.getSelectedElementsFromDesignTool()))
					{
						_previouslySelectedElements.Remove(element);

						foreach (ScopeElement scopeElement in ScopeElement.findAll(element, null))
						{
							scopeElement.SetSelected(false);
							foreach (Constraint constraint in scopeElement.GetConstraints())
							{
								constraint.SetSelected(false);
							}
						}
					}
				}

				// DrawUpdates also recolors inconsistent elements when that option is on.
				if (modelChanged == true) DrawUpdates();

			}
			catch (Exception ec)
			{
				System.Windows.Forms.MessageBox.Show(ec.ToString());
			}
			finally
			{
				MElement._mbase.Unlock();
				_timer.Start();
			}
		}

		/// <summary>
		/// Adds each scope element that ScopeElement.findAll returns for the element and field to
		/// the evaluation queue of every constraint on it, so a scope element shared by several
		/// constraints is queued once per constraint; validation happens later through
		/// ValidateAffectedConstraints.
		/// </summary>
		public static void processChange(IElement element, string field)
		{
			foreach (ScopeElement scopeElement in ScopeElement.findAll(element, field))
			{
				foreach (Constraint constraint in scopeElement.GetConstraints())
				{
					constraint.AddToEvaluationQueue(scopeElement);
				}
			}
		}

		/// <summary>
		/// Counts timer ticks so the window is raised only on the first two.
		/// </summary>
		private static int _numberOfTicks = 0;
		/// <summary>
		/// Holds -1 until Main registers the polling client; every message poll and receive uses
		/// this ID.
		/// </summary>
		public static int _pollingToolID = -1;

		/// <summary>
		/// Requires _self to be set; a null text clears the status bar.
		/// </summary>
		public static void setStatusBar(string text)
		{
			if (text == null) _self._statusBar.Text = "";
			else _self._statusBar.Text = text;
		}

		/// <summary>
		/// Design-tool selection as of the last sync in _timer_Tick, used to find which elements
		/// were newly selected or deselected.
		/// </summary>
		private static Set _previouslySelectedElements = new Set();


		#region - others stuff -
		/// <summary>
		/// Called before each check and after a reset, on the three docked controls only.
		/// </summary>
		public void ClearUpdates()
		{
			_controlConstraintDefinitions.ClearUpdates();
			_controlConstraints.ClearUpdates();
			_controlScopeElements.ClearUpdates();
		}

		/// <summary>
		/// Lets the three docked controls apply their pending updates, then recolors inconsistent
		/// elements; called from the constructor and from the timer after model changes.
		/// </summary>
		public void DrawUpdates()
		{
			_controlConstraintDefinitions.ProcessUpdates();
			_controlConstraints.ProcessUpdates();
			_controlScopeElements.ProcessUpdates();
			colorInconsistentElements();
		}

		/// <summary>
		/// Switches to the tab matching the type of the first list element and passes the whole
		/// list to that tab's control. The break ends the loop after the first element whatever its
		/// type, so an empty list or a first element of another type changes nothing.
		/// </summary>
		public static void select(System.Collections.ArrayList list)
		{
			if (_self == null) return; //self may not be created (for the constructor)

			foreach (object o in list)
			{
				if (o is ConstraintDefinition)
				{
					_self._tabControl.SelectedTab = _self._tabPageConstraintDefinitions;
					_self._controlConstraintDefinitions.selectListNodeByElement(list);
				}
				else if (o is Constraint)
				{
					_self._tabControl.SelectedTab = _self._tabPageConstraints;
					_self._controlConstraints.selectListNodeByElement(list);
				}
				else if (o is ScopeElement)
				{
					_self._tabControl.SelectedTab = _self._tabPageScopeElements;
					_self._controlScopeElements.selectListNodeByElement(list);
				}
				break;
			}
		}

		#endregion
		/// <summary>
		/// Writes a statistics report through Log.AddLogS, one "label;value" line each: counts of
		/// accessed types, fields and constraints, locations per constraint, field kinds, ambiguity
		/// choice counts measured by revalidating constraints, brute-force choice counts and
		/// per-location histograms. It resets Constraint._countEvaluations after each analysed
		/// location.
		/// </summary>
		private void menuItem11_Click(object sender, System.EventArgs e)
		{
			Log.AddLogS(";" + MElement._mbase.getModelName());
			
			// Distinct model element classes behind all scope elements.
			Set set1 = new Set();
			foreach (ScopeElement scopeElement in ScopeElement.GetAllScopeElements())
			{
				set1.Insert(scopeElement.getElement().GetType());
			}
			Log.Clear();
			Log.AddLogS("#model element types accessed;" + set1.Size());

			// Reused for distinct "TypeName::field" strings.
			set1.Clear();
			foreach (ScopeElement scopeElement in ScopeElement.GetAllScopeElements())
			{
				set1.Insert(scopeElement.getElement().GetType().Name + "::" + scopeElement.getField());
			}

			Log.AddLogS("#model element type and fields accessed;" + set1.Size());
			Log.AddLogS("#model elements;" + ScopeElement._modelElements.Size());
			Log.AddLogS("#model element fields;" + ScopeElement._allScopeElements.Size());
			Log.AddLogS("#constraint definitions;" + ConstraintDefinition._constraintDefinitions.Size());
			
			Set incons = new Set();
			Set cons = new Set();
			// Constraints with any other validation result fall in neither set and are left out of
			// the location statistics below.
			foreach (Constraint constraint in Constraint._allConstraints)
			{
				if (constraint.ValidationResult == ValidationResultEnum.INCONSISTENT) incons.Insert(constraint);
				if (constraint.ValidationResult == ValidationResultEnum.CONSISTENT) cons.Insert(constraint);
			}
			
			Log.AddLogS("#constraints;" + Constraint._allConstraints.Count);
			Log.AddLogS("#inconsistencies;" + incons.Size());
			Log.AddLogS("#consistencies;" + cons.Size());

			long countMin = long.MaxValue;
			long countMax = long.MinValue;
			long countTotal = 0;
			// Locations for a constraint are its scope elements plus all their reverse scope
			// elements; e.g. three scope elements with 2, 0 and 1 reverse entries give 3 + 3 = 6.
			foreach (Constraint constraint in cons.Union(incons))
			{
				long count = 0;
				long i = constraint.GetScopeElements().Size();
				foreach (ScopeElement v in constraint.GetScopeElements())
				{
					count += v.getReverseScopeElements().Size();
				}
				if (countMin > i + count) countMin = i + count;
				if (countMax < i + count) countMax = i + count;
				countTotal += i + count;
			}
			// With no consistent or inconsistent constraints this is 0.0/0, giving NaN, and the
			// minimum and maximum stay at long.MaxValue and long.MinValue.
			double countAverage = (double)countTotal / cons.Union(incons).Size();
			Log.AddLogS("#minLocations;" + countMin);
			Log.AddLogS("#maxLocations;" + countMax);
			Log.AddLogS("#averageLocations;" + countAverage);

			long referenceFields = 0;
			long basicFields = 0;
			long arrayFields = 0;
			long reverseFieldArray = 0;
			// Classifies each scope element's field by declared type as collection, IElement
			// reference or basic, skipping fields without a ModelElementAndField entry. A
			// collection field counts toward reverseCollectionIsCollection only if it has reverse
			// scope elements and all of their fields are collections too.
			foreach (ScopeElement reference in ScopeElement._allScopeElements)
			{
				ModelElementAndField ff = ModelElementAndField.GetFieldAndReverseField(reference.getElement().GetType(), reference.getField());
				if (ff == null) continue;
				FieldInfo field1 = (FieldInfo)ff.GetField();

				if (typeof(Collection).IsAssignableFrom(field1.FieldType))
				{
					arrayFields++;
					bool x = false;
					foreach (ScopeElement rr in reference.getReverseScopeElements())
					{
						FieldInfo field = (FieldInfo)ModelElementAndField.GetFieldAndReverseField(rr.getElement().GetType(), rr.getField()).GetField();
						if (!typeof(Collection).IsAssignableFrom(field.FieldType)) x = true;
					}
					if (reference.getReverseScopeElements().Size() > 0 && !x) reverseFieldArray++;
				}
				else if (typeof(IElement).IsAssignableFrom(field1.FieldType)) referenceFields++;
				else basicFields++;
			}

			Log.AddLogS("#basicFields;" + basicFields);
			Log.AddLogS("#referenceFields;" + referenceFields);
			Log.AddLogS("#collectionFields;" + arrayFields);
			Log.AddLogS("#reverseCollectionIsCollection;" + reverseFieldArray);

			ArrayList array1 = new ArrayList();
			ArrayList array2 = new ArrayList();
			ArrayList array3 = new ArrayList();
			// Slots are indexed by the number of evaluated locations and filled with boxed long
			// zeros, because the later (long) unboxing casts would throw on boxed ints; only
			// indices 0 to 19 are updated and printed.
			for (int i = 0; i <= 20; i++)
			{
				array1.Add((long)0);
				array2.Add((long)0);
				array3.Add((long)0);								
			}

			// counter0 sums evaluations, counter1 counts analysed fields, counter2 and counter10
			// count skipped fields, counter3 to counter5 count locations with several, one or no
			// available choices, counter6 and counter7 track the minimum and maximum available
			// choices, counter8 sums them and counter11 sums available/generated ratios.
			long counter0 = 0;
			long counter1 = 0;
			long counter2 = 0;
			long counter3 = 0;
			long counter4 = 0;
			long counter5 = 0;
			long counter6 = long.MaxValue;
			long counter7 = long.MinValue;
			double counter8 = 0;
			TimeSpan timeSpan = new TimeSpan(0);
			long counter10 = 0;
			
			long available = 0;
			long all = 0;
			long availableFirst = 0;
			double counter11 = 0;
			long notOptimizedA = 0;
			long notOptimizedB = 0;
			long countEvaluationsNotOptimized = 0;
		
			// For each scope element with a known field, builds an ambiguity location with
			// generated choices and resets it; if the location's scope element has constraints,
			// validates them and then the constraints on the dirty reverse locations they report,
			// timing this and tallying evaluations and choices.
			foreach (ScopeElement scopeElement in ScopeElement._allScopeElements)
			{
				try
				{
					ModelElementAndField ff = ModelElementAndField.GetFieldAndReverseField(scopeElement.getElement().GetType(), scopeElement.getField());
					if (ff != null)
					{
						FieldInfo field = (FieldInfo)ff.GetField();
						Ambiguity location = Ambiguity.GetOrCreateAmbiguity(scopeElement.getElement(), field, AmbiguityChoiceGenerator.Generate(scopeElement.getElement(), field));
						location.Reset();
						if (location.GetLocation().GetScopeElement().GetConstraints().Size() > 0)
						{
							DateTime startTimeChoices = DateTime.Now;
							long countLocations = 0;
							Set secondarySearch = new Set();
							bool first = true;

							foreach (Constraint constraint in location.GetLocation().GetScopeElement().GetConstraints())
							{
								constraint.ValidateWithAmbiguity(new Sequence());
								secondarySearch.InsertAll(constraint.GetDirtyReverseLocations());
								countLocations++;
								notOptimizedA++;
								notOptimizedB++;
								countEvaluationsNotOptimized += location.GetLocation().GetAllChoices().Size();
								// Only the first constraint's available-choice count is added to
								// availableFirst.
								if (first == true)
								{
									availableFirst += location.GetLocation().GetAvailableChoices().Size();
									first = false;
								}																
							}

							foreach (AmbiguityLocation l1 in secondarySearch)
							{
								if (l1.GetScopeElement() != null)
								foreach (Constraint constraint in l1.GetScopeElement().GetConstraints())
								{
									constraint.ValidateWithAmbiguity(new Sequence());
									countLocations++;
									countEvaluationsNotOptimized += l1.GetAllChoices().Size();
								}
							}

							// Takes and resets the global evaluation counter so each location's
							// evaluations are counted once.
							counter0 += Constraint._countEvaluations; Constraint._countEvaluations = 0;
							timeSpan += DateTime.Now - startTimeChoices;
							if (countLocations < 20)
							{
								array1[(int)countLocations] = (long)array1[(int)countLocations] + 1;
								array2[(int)countLocations] = (long)array2[(int)countLocations] + location.GetLocation().GetAvailableChoices().Size();
								array3[(int)countLocations] = (long)array3[(int)countLocations] + location.GetLocation().GetAllChoices().Size();
							}

							if (counter6 > location.GetLocation().GetAvailableChoices().Size()) counter6 = location.GetLocation().GetAvailableChoices().Size();
							if (counter7 < location.GetLocation().GetAvailableChoices().Size()) counter7 = location.GetLocation().GetAvailableChoices().Size();
							// A location with zero generated choices makes this ratio NaN or
							// infinity and carries it into the sum.
							counter11 += (double)location.GetLocation().GetAvailableChoices().Size()/(double)location.GetLocation().GetAllChoices().Size();
							available += location.GetLocation().GetAvailableChoices().Size();
							counter8 += location.GetLocation().GetAvailableChoices().Size();
							all += location.GetLocation().GetAllChoices().Size();
							
							// Holds the constraints on the field's reverse scope elements, whose
							// count is added to notOptimizedB, then also those on the ambiguity's
							// reverse locations; the combined size goes to notOptimizedA, so a
							// constraint reached both ways counts once.
							Set reverseConstraints = new Set();
							foreach (ScopeElement se in scopeElement.getReverseScopeElements())
							{
								foreach (Constraint c in se.GetConstraints())
								{
									reverseConstraints.Insert(c);
								}
							}
							notOptimizedB += reverseConstraints.Size();

							foreach (AmbiguityLocation l in location.GetReverseLocations())
							{
								if (l.GetScopeElement() != null)
								foreach (Constraint c in l.GetScopeElement().GetConstraints())
								{
									reverseConstraints.Insert(c);
								}
							}

							notOptimizedA += reverseConstraints.Size();
							
							if (location.GetLocation().GetAvailableChoices().Size() > 1) counter3 ++;
							else if (location.GetLocation().GetAvailableChoices().Size() == 1) counter4 ++;
							else counter5 ++;
						
							//for statistics regarding results
							foreach (Constraint constraint in location.GetLocation().GetScopeElement().GetConstraints())
							{
								location.Reset();
								constraint.ValidateWithAmbiguity(new Sequence());
							}
						}

						// counter1 counts every field with a ModelElementAndField entry, including
						// those whose location has no constraints, and it is the divisor of both
						// averages logged below.
						location.Dispose();
						counter1 ++;
					}
				}
				catch (UnchangeableModelElementFieldException)
				{
					// Fields that cannot be changed or are undefined are counted and skipped; any
					// other exception leaves this handler.
					counter2 ++;
				}
				catch (UndefinedModelElementFieldException)
				{
					counter10 ++;
				}
			}
		
			Log.AddLogS("locations evaluated successfully;" + counter1);
			Log.AddLogS("locations unchangeable (noeval);" + counter2);
			Log.AddLogS("locations undefined (noeval);" + counter10);
			Log.AddLogS("%reduction available/generated;" + (counter11 / counter1));
			Log.AddLogS("total available choices (first constraint only);" + availableFirst);
			Log.AddLogS("total available choices (total);" + available);
			Log.AddLogS("total generated choices;" + all);
			
			Log.AddLogS("minChoicesPerLocation;" + counter6);
			Log.AddLogS("maxChoicesPerLocation;" + counter7);
			Log.AddLogS("averageChoicesPerLocation;" + (counter8 / counter1));
			Log.AddLogS("locations with multiple choices;" + counter3);
			Log.AddLogS("locations with single choices;" + counter4);
			Log.AddLogS("locations with no choices;" + counter5);
			Log.AddLogS("time choice reduction;" + timeSpan.TotalMilliseconds);

			Log.AddLogS("icse07 constraints incomplete;" + notOptimizedB);
			Log.AddLogS("total constraints complete;" + notOptimizedA);
			
			Log.AddLogS("countEvaluationsExcludeEliminated;" + counter0);
			Log.AddLogS("countEvaluationsNotOptimized;" + countEvaluationsNotOptimized);

			set1.Clear();
			foreach (ScopeElement scopeElement in ScopeElement.GetAllScopeElements())
			{
				set1.Insert(scopeElement.getElement().GetType());
			}

			long minBruteForceChoicesPerLocation = long.MaxValue;
			long maxBruteForceChoicesPerLocation = long.MinValue;
			double countBruteForceChoices = 0;

			// Brute-force baseline: for each accessed element type, the number of all model
			// elements of that type.
			foreach (Type type in set1)
			{
				long count = AmbiguityChoiceGenerator.FilterByType(UML13.MElement._mbase.getAllElements(), type).Size();
				if (minBruteForceChoicesPerLocation > count) minBruteForceChoicesPerLocation = count;
				if (maxBruteForceChoicesPerLocation < count) maxBruteForceChoicesPerLocation = count;
				countBruteForceChoices += count;
			}

			Log.AddLogS("minBruteForceChoicesPerLocation;" + minBruteForceChoicesPerLocation);
			Log.AddLogS("maxBruteForceChoicesPerLocation;" + maxBruteForceChoicesPerLocation);
			Log.AddLogS("averageBruteForceChoicesPerLocation;" + (countBruteForceChoices / set1.Size()));

			// Prints a header row of 0 to 19, then the three histograms in the same column order:
			// constraints evaluated, available choices and generated choices per location count.
			string xx = "";
			for (int i = 0; i < 20; i++)
			{
				xx += ";" + i;
			}
			Log.AddLogS("#constraints" + xx);
			xx = "";
			for (int i = 0; i < 20; i++)
			{
				xx += ";" + array1[i];
			}
			Log.AddLogS("#constraints" + xx);
			xx = "";
			for (int i = 0; i < 20; i++)
			{
				xx += ";" + array2[i];
			}
			Log.AddLogS("#available choices" + xx);
			xx = "";
			for (int i = 0; i < 20; i++)
			{
				xx += ";" + array3[i];
			}
			Log.AddLogS("#generated choices" + xx);
		}
	}

}
