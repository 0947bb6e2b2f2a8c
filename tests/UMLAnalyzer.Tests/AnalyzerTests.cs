/*
 * Drives the UML/Analyzer main window through its menus against a Rose shop model. Each test then
 * asserts on constraint instances, scope elements, the evaluation queue, the tree views' texts and
 * colors, and the fill colors and selections the analyzer leaves in Rose's diagrams. A test starts
 * the window with Start and acts through Analyzer.Click, Tick and Pump. It reads results back
 * through the helpers declared first and the static queries of Constraint and ScopeElement.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RationalRose;
using UML13;
using ValdeLor.UMLAnalyzer;
using Xunit;

namespace UMLAnalyzer.Tests
{
	// The jobs of the analyzer's window on the Rose host's shop model, then the rules they rest on
	public class AnalyzerTests
	{
		/// <summary>
		/// xUnit creates a new instance for every test, so each test starts from its own freshly
		/// built shop model and may change it freely.
		/// </summary>
		RoseApplicationImpl rose = RoseHost.CreateShopModel();

		ValdeLor.UMLAnalyzer.UMLAnalyzer Start()
		{
			return Analyzer.Start(rose);
		}

		/// <summary>
		/// Shop, Main and Ordering take the first category under the root category and the first
		/// class and scenario diagram inside it; GetAt counts from 1.
		/// </summary>
		RoseCategoryImpl Shop { get { return (RoseCategoryImpl)((RoseModelImpl)rose.CurrentModel).RootCategory.Categories.GetAt(1); } }
		RoseClassDiagramImpl Main { get { return (RoseClassDiagramImpl)Shop.ClassDiagrams.GetAt(1); } }
		RoseScenarioDiagramImpl Ordering { get { return (RoseScenarioDiagramImpl)Shop.ScenarioDiagrams.GetAt(1); } }
		/// <summary>
		/// Scans positions 1 to Count by name; First throws when no class has that name, failing
		/// the test at once.
		/// </summary>
		IRoseClass Class(string name) { return Enumerable.Range(1, Shop.Classes.Count).Select(i => Shop.Classes.GetAt((short)i)).First(c => c.Name == name); }
		static IRoseItemView View(RoseDiagramImpl diagram, object item) { return diagram.GetViewFrom((RoseItem)item); }
		/// <summary>
		/// Gives the view's fill as "red,green,blue", e.g. "128,255,128" for a colored view against
		/// "255,255,255" for white.
		/// </summary>
		static string Fill(IRoseItemView view) { return view.FillColor.Red + "," + view.FillColor.Green + "," + view.FillColor.Blue; }

		/// <summary>
		/// Matches by substring among top-level nodes only and returns the first hit or null, so
		/// "C01 MMessage.deliver()" also finds "* C01 MMessage.deliver()  - INCONSISTENT".
		/// </summary>
		static TreeNode Node(TreeView tree, string text) { return tree.Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text.Contains(text)); }
		/// <summary>
		/// Names of the queued instances, sorted so they compare as ordered arrays.
		/// </summary>
		static string[] Queued() { return Constraint.GetAllConstraints().Cast<Constraint>().Where(c => c.IsInEvaluationQueue()).Select(c => c.GetName()).OrderBy(n => n).ToArray(); }
		static void Select(string tabPage, TreeView list, string text)
		{
			// The tab is switched before the node is selected; the selection raises AfterSelect,
			// which redraws that control's details.
			Analyzer.Field<TabControl>("_tabControl").SelectedTab = Analyzer.Field<TabPage>(tabPage);
			list.SelectedNode = Node(list, text);
		}
		// the result and the scope count in the details of the selected instance, once the window has drawn them
		static string[] Details(ControlConstraints control)
		{
			// Nodes[1] is the second line under the "Overview" node, which the assertions expect
			// to read "Validation Result = ...".
			Analyzer.Pump(0.1);
			return new[] { Node(control._details, "Overview").Nodes[1].Text, Node(control._details, " Scope Elements").Text };
		}
		// the lines of the report file that write leaves, under its hard-coded name, in a scratch working directory
		static string[] Report(string file, Action write)
		{
			string directory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, current = Environment.CurrentDirectory;
			try
			{
				// The write runs with the scratch directory as working directory, so a relative
				// report name lands there.
				Environment.CurrentDirectory = directory;
				write();
				return File.ReadAllLines(file);
			}
			finally
			{
				// The old directory is restored before the delete, so the scratch directory is no
				// longer current when it is removed.
				Environment.CurrentDirectory = current;
				Directory.Delete(directory, true);
			}
		}

		[Fact]
		public void StartListsConstraintTypesAndInstancesAndTheLogRootAndTheWelcomeGoes()
		{
			ValdeLor.UMLAnalyzer.UMLAnalyzer form = Start();
			// All 25 constraint types are listed before any checking.
			Assert.Equal(25, form._controlConstraintDefinitions._list.Nodes.Count);
			Constraint[] all = Constraint.GetAllConstraints().Cast<Constraint>().ToArray();
			Assert.Equal(all.Length, form._controlConstraints._list.Nodes.Count);
			// Every instance starts not validated and queued.
			Assert.All(all, c => Assert.True(c.ValidationResult == ValidationResultEnum.NOT_VALIDATED && c.IsInEvaluationQueue()));
			// Nine constraint types apply to the Customer class; the type is the first word of an
			// instance name.
			Assert.Equal(new[] { "B1", "B2", "W08", "W09", "W10", "W11", "W12", "W14", "W17" }, all.Where(c => c.GetName().EndsWith(" MClass.Customer")).Select(c => c.GetName().Split(' ')[0]).OrderBy(n => n));
			// Name plus base element ID is unique, so no instance is listed twice.
			Assert.Equal(all.Length, all.Select(c => c.GetName() + "|" + ((IElement)c.GetBaseScopeElement()).getID()).Distinct().Count());
			// A leading "* " marks an instance still in the queue; the later tests show it
			// appearing after a change and going after validation.
			Assert.NotNull(Node(form._controlConstraints._list, "* C01 MMessage.deliver()"));
			Assert.NotNull(Node(form._controlLog._details, "UML/Analyzer"));

			Assert.Contains(form.Controls.Cast<Control>(), c => c is ControlWelcome);
			// 5.5 lies past the welcome panel's 5000 ms timer, so the panel must be gone
			// afterwards.
			Analyzer.Pump(5.5);
			Assert.DoesNotContain(form.Controls.Cast<Control>(), c => c is ControlWelcome);
		}

		[Fact]
		public void CompleteCheckingShowsTheResultsAndTheScopeElements()
		{
			// Added before Start so the window lists it; C06 for this object is then expected to
			// be N/A.
			Ordering.Objects.Add(new RoseObjectInstanceImpl("nobody", null));
			ValdeLor.UMLAnalyzer.UMLAnalyzer form = Start();
			Select("_tabPageConstraints", form._controlConstraints._list, "C01 MMessage.deliver()");
			Analyzer.Click("&Analyze", "&Complete Consistency Checking");
			// Six scope elements for C01 on deliver(), both in the details header and in
			// GetScopeElements below.
			Assert.Equal(new[] { "Validation Result = INCONSISTENT", "6 Scope Elements" }, Details(form._controlConstraints));
			Assert.Equal(ValidationResultEnum.CONSISTENT, Analyzer.Constraint("C01 MMessage.pay(amount)").ValidationResult);
			Assert.Equal(ValidationResultEnum.INCONSISTENT, Analyzer.Constraint("C01 MMessage.deliver()").ValidationResult);
			Assert.Equal(ValidationResultEnum.NOT_APPLICABLE, Analyzer.Constraint("C03 MClassifierRole.customer").ValidationResult);
			Assert.Equal(ValidationResultEnum.NOT_APPLICABLE, Analyzer.Constraint("C06 MClassifierRole.nobody").ValidationResult);
			// Complete checking empties the queue.
			Assert.Empty(Queued());
			TreeNode node = Node(form._controlConstraints._list, "C01 MMessage.deliver()");
			// The result follows the name after two spaces and a dash; NOT_APPLICABLE shows as
			// N/A, and an inconsistent instance is drawn red.
			Assert.Equal("C01 MMessage.deliver()  - INCONSISTENT", node.Text);
			Assert.Equal(Color.Red, node.ForeColor);
			Assert.Equal("C06 MClassifierRole.nobody  - N/A", Node(form._controlConstraints._list, "C06 MClassifierRole.nobody").Text);
			Assert.Equal(6, Analyzer.Constraint("C01 MMessage.deliver()").GetScopeElements().Size());
			// Each scope element gets one node in the scope element list.
			Assert.Equal(ScopeElement.GetAllScopeElements().Size(), form._controlScopeElements._list.Nodes.Count);
			Assert.Equal(Color.LightYellow, Node(form._controlScopeElements._list, "MMessage.deliver()[_receiver]").BackColor);
		}

		[Fact]
		public void IncrementalCheckingValidatesTheQueueAndColorsTheInconsistentElementsInRose()
		{
			Start();
			// Coloring is switched on before checking; the Rose views change color only with this
			// option set.
			Analyzer.Click("&Options", "Color Model Elements");
			Assert.True(Analyzer.Item("&Options", "Color Model Elements").Checked);
			Analyzer.Click("&Analyze", "&Incremental Consistency Checking");
			Assert.Empty(Queued());
			Assert.Equal(ValidationResultEnum.INCONSISTENT, Analyzer.Constraint("C01 MMessage.deliver()").ValidationResult);
			// Order and the second message of Ordering get 128,255,128, while Item stays white.
			Assert.Equal("128,255,128", Fill(View(Main, Class("Order"))));
			Assert.Equal("128,255,128", Fill(View(Ordering, Ordering.Messages.GetAt(2))));
			Assert.Equal("255,255,255", Fill(View(Main, Class("Item"))));
		}

		[Fact]
		public void SelectedCheckingValidatesOnlyTheSelectedInstance()
		{
			ValdeLor.UMLAnalyzer.UMLAnalyzer form = Start();
			Select("_tabPageConstraints", form._controlConstraints._list, "C01 MMessage.deliver()");
			Analyzer.Click("&Analyze", "&Selected Consistency Checking");
			Assert.Equal(new[] { "Validation Result = INCONSISTENT", "6 Scope Elements" }, Details(form._controlConstraints));
			Assert.Equal(ValidationResultEnum.INCONSISTENT, Analyzer.Constraint("C01 MMessage.deliver()").ValidationResult);
			Assert.Equal(ValidationResultEnum.NOT_VALIDATED, Analyzer.Constraint("C02 MMessage.deliver()").ValidationResult);
			// Only the selected instance leaves the queue; every other one stays, C02 on the same
			// message included.
			Assert.Equal(Constraint.GetAllConstraints().Count - 1, Queued().Length);
			Assert.DoesNotContain("C01 MMessage.deliver()", Queued());
		}

		[Fact]
		public void ResetLeavesEveryInstanceNotValidatedWithoutScopeNorQueueAndRestoresRosesColors()
		{
			ValdeLor.UMLAnalyzer.UMLAnalyzer form = Start();
			Analyzer.Click("&Options", "Color Model Elements");
			Analyzer.Click("&Analyze", "&Incremental Consistency Checking");
			int scopeElements = ScopeElement.GetAllScopeElements().Size();
			Assert.Equal("128,255,128", Fill(View(Main, Class("Order"))));

			Analyzer.Click("&Analyze", "&Reset");
			// Reset clears results, scope elements and queue; the node text loses its result
			// suffix and the Rose views return to white.
			Assert.All(Constraint.GetAllConstraints().Cast<Constraint>(), c => Assert.True(c.ValidationResult == ValidationResultEnum.NOT_VALIDATED && c.GetScopeElements().Size() == 0));
			Assert.Empty(Queued());
			Assert.Equal(0, ScopeElement.GetAllScopeElements().Size());
			Assert.Equal("C01 MMessage.deliver()", Node(form._controlConstraints._list, "C01 MMessage.deliver()").Text);
			Assert.Equal("255,255,255", Fill(View(Main, Class("Order"))));
			Assert.Equal("255,255,255", Fill(View(Ordering, Ordering.Messages.GetAt(2))));

			// the analysis starts over
			Analyzer.Click("&Analyze", "&Complete Consistency Checking");
			// Complete checking after Reset rebuilds as many scope elements as before.
			Assert.Equal(ValidationResultEnum.INCONSISTENT, Analyzer.Constraint("C01 MMessage.deliver()").ValidationResult);
			Assert.Equal(scopeElements, ScopeElement.GetAllScopeElements().Size());
		}

		[Fact]
		public void ChangesInRoseReachTheAnalyzerThroughTheTimer()
		{
			ValdeLor.UMLAnalyzer.UMLAnalyzer form = Start();
			Analyzer.Click("&Analyze", "&Complete Consistency Checking");

			// Renaming Order's second operation to deliver makes C01 on deliver() consistent, and
			// the new Invoice class gets a W09 instance; both show only after the tick.
			Class("Order").Operations.GetAt(2).Name = "deliver";
			Shop.AddClass("Invoice");
			Assert.Null(Analyzer.Dialog(Analyzer.Tick));
			Assert.Equal("C01 MMessage.deliver()  - CONSISTENT", Node(form._controlConstraints._list, "C01 MMessage.deliver()").Text);
			Assert.Equal("W09 MClass.Invoice  - CONSISTENT", Node(form._controlConstraints._list, "W09 MClass.Invoice").Text);
			Assert.Empty(Queued());

			// with deliver() gone, the order receives pay alone, which its statechart accepts
			Assert.Equal(ValidationResultEnum.INCONSISTENT, Analyzer.Constraint("C03 MClassifierRole.orders").ValidationResult);
			Ordering.Messages.Remove(Ordering.Messages.GetAt(2));
			Assert.Null(Analyzer.Dialog(Analyzer.Tick));
			Assert.Equal(ValidationResultEnum.CONSISTENT, Analyzer.Constraint("C03 MClassifierRole.orders").ValidationResult);
		}

		[Fact]
		public void StartedAgainAfterAChangeInRoseListsEachInstanceOnce()
		{
			Start();
			// Quit closes the first window; checkConsistency opens a new one after the model has
			// gained Invoice with one attribute.
			Analyzer.Click("&Project", "&Quit");
			Shop.AddClass("Invoice").AddAttribute("number", "int", "0");
			new RoseAddIn().checkConsistency(rose);
			Analyzer.Pump(0.2);
			Analyzer.Tick();
			// Each of the nine Invoice instances appears once in the new window's list.
			Assert.Equal(9, Analyzer.Form._controlConstraints._list.Nodes.Cast<TreeNode>().Count(n => n.Text.Contains(" MClass.Invoice")));
			// the closed window's controls observe no more
			Assert.Equal(9, Node(Analyzer.Form._controlLog._details, "ConstraintsView").Nodes.Cast<TreeNode>().Count(n => n.Text.StartsWith("new constraint instance") && n.Text.Contains(" MClass.Invoice")));
		}

		[Fact]
		public void ASelectionInRoseMarksItsScopeElementsAndConstraintsAndShowsInSelectedModelElements()
		{
			ValdeLor.UMLAnalyzer.UMLAnalyzer form = Start();
			Analyzer.Click("&Analyze", "&Complete Consistency Checking");
			View(Main, Class("Item")).SetSelected(true);
			Analyzer.Tick();
			// A Rose selection prefixes "==> " to the instances and scope elements of the selected
			// element only; C01 stays unmarked.
			Assert.Equal("==> W09 MClass.Item  - CONSISTENT", Node(form._controlConstraints._list, "W09 MClass.Item").Text);
			Assert.Equal("==> MClass.Item[_name]", Node(form._controlScopeElements._list, "MClass.Item[_name]").Text);
			Assert.Equal("C01 MMessage.deliver()  - INCONSISTENT", Node(form._controlConstraints._list, "C01 MMessage.deliver()").Text);

			Analyzer.Field<TabControl>("_tabControl").SelectedTab = Analyzer.Field<TabPage>("_tabPageSelectedModelElements");
			// 1.5 covers at least one tick of the Selected Model Elements control's 1000 ms timer.
			Analyzer.Pump(1.5);
			TreeView selected = form._controlSelectedModelElements._list;
			// Node text is the type name, a space and the element, as ControlSelectedModelElements
			// writes it.
			Assert.Equal(new[] { "MClass Item" }, selected.Nodes.Cast<TreeNode>().Select(n => n.Text));
			selected.SelectedNode = selected.Nodes[0];
			// Selecting the node draws its details, whose header counts Item's seven scope
			// elements.
			Assert.Equal("7 Scope Elements", form._controlSelectedModelElements._details.Nodes[0].Text);

			// Clearing the selection in Rose removes the marker after the next tick.
			View(Main, Class("Item")).SetSelected(false);
			Analyzer.Tick();
			Assert.Equal("W09 MClass.Item  - CONSISTENT", Node(form._controlConstraints._list, "W09 MClass.Item").Text);
		}

		[Fact]
		public void GotoBaseAndScopeElementHighlightTheElementInRose()
		{
			ValdeLor.UMLAnalyzer.UMLAnalyzer form = Start();
			Analyzer.Click("&Analyze", "&Complete Consistency Checking");
			Select("_tabPageConstraints", form._controlConstraints._list, "C01 MMessage.deliver()");
			// Going to C01's base element shows Ordering and selects only its deliver() view.
			Assert.Null(Analyzer.Dialog(() => Analyzer.Click("&View", "Goto Base Element")));
			Assert.True(Ordering.Visible);
			Assert.Equal(new[] { "deliver()" }, Ordering.ItemViews.Where(v => v.Selected).Select(v => v.Name));

			Select("_tabPageConstraints", form._controlConstraints._list, "W09 MClass.Item");
			// For W09 on Item, the class diagram Main is shown with only Item selected.
			Analyzer.Click("&View", "Goto Base Element");
			Assert.True(Main.Visible);
			Assert.Equal(new[] { "Item" }, Main.ItemViews.Where(v => v.Selected).Select(v => v.Name));

			// Warehouse is on no diagram: its specification opens
			Select("_tabPageScopeElements", form._controlScopeElements._list, "MClass.Warehouse[_name]");
			Assert.Null(Analyzer.Dialog(() => Analyzer.Click("&View", "Goto Scope Element")));
			Assert.Equal(new[] { "Warehouse" }, ((RoseModelImpl)rose.CurrentModel).OpenedSpecifications.Select(i => i.Name));
		}

		[Fact]
		public void ColorScopeElementsColorsTheScopeInRoseAndResetUncolors()
		{
			ValdeLor.UMLAnalyzer.UMLAnalyzer form = Start();
			Analyzer.Click("&Analyze", "&Complete Consistency Checking");
			Select("_tabPageConstraints", form._controlConstraints._list, "W09 MClass.Item");
			Assert.Null(Analyzer.Dialog(() => Analyzer.Click("&View", "Color Scope Elements")));
			// Only Item, the scope of W09, is colored; the other three classes on Main stay white,
			// and Reset makes Item white again.
			Assert.Equal(new[] { "255,255,255", "255,255,255", "255,255,255", "128,255,128" }, new[] { "Customer", "Order", "ExpressOrder", "Item" }.Select(n => Fill(View(Main, Class(n)))));
			Analyzer.Click("&Analyze", "&Reset");
			Assert.Equal("255,255,255", Fill(View(Main, Class("Item"))));
		}

		[Fact]
		public void ViewMenuOpensEachWindowWithTheCurrentContent()
		{
			ValdeLor.UMLAnalyzer.UMLAnalyzer form = Start();
			Analyzer.Click("&Analyze", "&Complete Consistency Checking");
			// Clicks one View menu item, checks the title of the Data window it opened and returns
			// that window's first control.
			Func<string, string, Control> open = (item, title) =>
			{
				Analyzer.Click("&View", item);
				// Last() takes the window opened most recently.
				Data window = Application.OpenForms.OfType<Data>().Last();
				Assert.Equal(title, window.Text);
				Analyzer.Pump(title == "Selected Model Elements" ? 1.5 : 0.1); // that one shows Rose's selection on its 1-second timer
				return window.Controls[0];
			};
			try
			{
				Assert.Equal(25, ((ControlConstraintDefinitions)open("&Constraint Types", "Constraint Types"))._list.Nodes.Count);
				TreeView constraints = ((ControlConstraints)open("&Constraint Instances", "Constraint Instances"))._list;
				// The window lists the same instance texts, in the same order, as the main window.
				Assert.Equal(form._controlConstraints._list.Nodes.Cast<TreeNode>().Select(n => n.Text), constraints.Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Equal(form._controlScopeElements._list.Nodes.Count, ((ControlScopeElements)open("Scope Elements", "Scope Elements"))._list.Nodes.Count);
				Assert.NotNull(Node(((ControlLog)open("&Log", "Log"))._details, "UML/Analyzer"));
				// Item is selected in Rose before the window opens, so its list shows Item.
				View(Main, Class("Item")).SetSelected(true);
				Assert.Equal(new[] { "MClass Item" }, ((ControlSelectedModelElements)open("&Selected Mode lElements", "Selected Model Elements"))._list.Nodes.Cast<TreeNode>().Select(n => n.Text));
			}
			finally
			{
				// Every Data window is closed even when an assertion fails, so none outlives the
				// test.
				foreach (Data window in Application.OpenForms.OfType<Data>().ToList())
					window.Close();
			}
		}

		[Fact]
		public void ScopeElementDetailsListTheChoicesForChangingAndFixing()
		{
			ValdeLor.UMLAnalyzer.UMLAnalyzer form = Start();
			Analyzer.Click("&Analyze", "&Complete Consistency Checking");
			Assert.Null(Analyzer.Dialog(() => Select("_tabPageScopeElements", form._controlScopeElements._list, "MMessage.pay(amount)[_receiver]")));
			TreeNode choices = Node(form._controlScopeElements._details, "Choices for Changing/Fixing: ");
			Assert.Equal("Choices for Changing/Fixing: MMessage.pay(amount)[_receiver]", choices.Text);
			// the receiver may be either object: only the present one (white text), orders, keeps C01 consistent
			Assert.Equal(new[] { "customer LightCoral Black", "orders LawnGreen White" }, choices.Nodes.Cast<TreeNode>().Select(n => n.Text + " " + n.BackColor.Name + " " + n.ForeColor.Name).OrderBy(t => t));
			Assert.Contains(choices.Nodes.Cast<TreeNode>().First(n => n.Text == "customer").Nodes.Cast<TreeNode>(), n => n.Text == "C01 MMessage.pay(amount) C->I");
		}

		[Fact]
		public void StatisticsWritesItsReportAndTheOptionToggles()
		{
			Start();
			// The report is read under the name given, inside Report's scratch directory.
			string report = string.Join("\n", Report("e:\\tools\\umlanalyzer\\Shop.mdl.txt", () => Assert.Null(Analyzer.Dialog(() => Analyzer.Click("&View", "&Statistics")))));
			Assert.StartsWith("Batch", report);
			Assert.Matches(@"\tShop\.mdl\t", report);
			// The C01 row must carry these tab-separated values, with any number in the fourth
			// column.
			Assert.Matches(@"\tC01\t2\t[\d.]+\t1\t1\t0\t0", report);
			Assert.DoesNotContain("Exception", report);
			// Change notification is still on after the report is written.
			Assert.True(MElement._changeNotification);

			MenuItem option = Analyzer.Item("&Options", "&Statistics");
			// Each click flips the Statistics option.
			option.PerformClick();
			Assert.True(option.Checked);
			option.PerformClick();
			Assert.False(option.Checked);
		}

		[Fact]
		public void CountModelElementsAndTypesWritesItsReportLines()
		{
			Start();
			Analyzer.Click("&Analyze", "&Complete Consistency Checking");
			string[] lines = Report("d:\\report.txt", () => Assert.Null(Analyzer.Dialog(() => Analyzer.Click("Extra", "Count Model Elements and Types"))));
			Assert.Equal(";Shop.mdl", lines[0]);
			Assert.Contains("#constraint definitions;25", lines);
			Assert.Contains("#constraints;" + Constraint.GetAllConstraints().Count, lines);
			// Two inconsistent instances are counted after complete checking.
			Assert.Contains("#inconsistencies;2", lines);
			Assert.Contains("#model element fields;" + ScopeElement.GetAllScopeElements().Size(), lines);
			Func<string, double> value = name => double.Parse(lines.Single(l => l.StartsWith(name + ";")).Split(';')[1]);
			Assert.NotEqual(0, value("total available choices (total)"));
			// averageChoicesPerLocation must equal total available choices divided by locations
			// evaluated successfully, to six decimal places; the NotEqual above rules out a zero
			// total.
			Assert.Equal(value("total available choices (total)") / value("locations evaluated successfully"), value("averageChoicesPerLocation"), 6);
		}

		[Fact]
		public void HelpAboutMiniTutorialAndQuit()
		{
			ValdeLor.UMLAnalyzer.UMLAnalyzer form = Start();
			// The expected text is About's label followed by its OK button's text.
			Assert.Equal("UML/Analyzer\nVersion " + Preferences._version + "|OK", Analyzer.Dialog(() => Analyzer.Click("&Help", "&About")));
			Assert.Equal("not implemented!", Analyzer.Dialog(() => Analyzer.Click("&Help", "&Mini Tutorial")));
			Analyzer.Click("&Project", "&Quit");
			// Quit disposes the main window.
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void AChangeRequeuesTheInstancesOfTheChangedFieldTheChangedElementOrAll()
		{
			ValdeLor.UMLAnalyzer.UMLAnalyzer form = Start();
			Analyzer.Click("&Analyze", "&Complete Consistency Checking");
			// Manual reevaluation leaves changed instances queued instead of validating them.
			Analyzer.Click("&Options", "User Triggered Reevaluation (Manual)");
			IRoseAttribute price = Class("Item").Attributes.GetAt(1);

			price.Name = "cost";
			Analyzer.Tick();
			// Before any mode is chosen, renaming the attribute queues W08, W10 and W11 on Item.
			Assert.Equal(new[] { "W08 MClass.Item", "W10 MClass.Item", "W11 MClass.Item" }, Queued());
			// A queued instance keeps its last result and gains the "* " prefix.
			Assert.Equal("* W10 MClass.Item  - CONSISTENT", Node(form._controlConstraints._list, "W10 MClass.Item").Text);

			// Incremental checking empties the queue before the next change.
			Analyzer.Click("&Analyze", "&Incremental Consistency Checking");
			Analyzer.Click("&Options", "Type Checking");
			price.Name = "price";
			Analyzer.Tick();
			// With Type Checking, the same rename also queues B1 on Item.
			Assert.Equal(new[] { "B1 MClass.Item", "W08 MClass.Item", "W10 MClass.Item", "W11 MClass.Item" }, Queued());

			Analyzer.Click("&Analyze", "&Incremental Consistency Checking");
			Analyzer.Click("&Options", "Batch Checking");
			price.Name = "cost";
			Analyzer.Tick();
			// With Batch Checking, every instance that has a scope element is queued, including
			// W13 on the model.
			Assert.Equal(Constraint.GetAllConstraints().Cast<Constraint>().Count(c => c.GetScopeElements().Size() > 0), Queued().Length);
			Assert.Contains("W13 MModel.Shop", Queued());
		}

		[Fact]
		public void UserTriggeredLeavesTheChangedInstancesQueuedUntilIncrementalChangeTriggeredValidatesThemAtOnce()
		{
			ValdeLor.UMLAnalyzer.UMLAnalyzer form = Start();
			Analyzer.Click("&Analyze", "&Complete Consistency Checking");
			Analyzer.Click("&Options", "User Triggered Reevaluation (Manual)");
			IRoseOperation ship = Class("Order").Operations.GetAt(2);
			ship.Name = "deliver";
			// In manual mode the rename only queues C01, which keeps its old result.
			Analyzer.Tick();
			Assert.Equal("* C01 MMessage.deliver()  - INCONSISTENT", Node(form._controlConstraints._list, "C01 MMessage.deliver()").Text);
			Analyzer.Click("&Analyze", "&Incremental Consistency Checking");
			// Incremental checking then validates it as consistent.
			Assert.Equal("C01 MMessage.deliver()  - CONSISTENT", Node(form._controlConstraints._list, "C01 MMessage.deliver()").Text);
			Assert.Empty(Queued());

			Analyzer.Click("&Options", "Change Triggered Reevaluation (Automatic)");
			ship.Name = "ship";
			// With automatic reevaluation the tick validates the change at once, leaving nothing
			// queued.
			Analyzer.Tick();
			Assert.Equal("C01 MMessage.deliver()  - INCONSISTENT", Node(form._controlConstraints._list, "C01 MMessage.deliver()").Text);
			Assert.Empty(Queued());
		}
	}
}
