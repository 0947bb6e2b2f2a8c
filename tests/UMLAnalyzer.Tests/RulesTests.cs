/*
 * Builds small Rose models in memory, runs the analyzer's complete consistency check on them, then
 * compares the stored result of each rule instance with the expected one. Each test calls Model
 * for a fresh application with packages P and Q, adds elements, calls CompleteChecking, and only
 * then reads results through Check or Results. Results finds rule instances by name prefix and
 * base scope element among Constraint.GetAllConstraints, so every assertion depends on the check
 * having run first.
 */
using System;
using System.Linq;
using RationalRose;
using UML13;
using ValdeLor.UMLAnalyzer;
using Xunit;
using static ValdeLor.UMLAnalyzer.ValidationResultEnum;

namespace UMLAnalyzer.Tests
{
	// The 25 consistency rules, each on an element where it holds, one where it is broken and one where it does not apply (if it says so), after Analyze > Complete Consistency Checking
	public class RulesTests
	{
		// the results of the rule's instances on the matching elements
		static string Results(string id, Func<object, bool> match)
		{
			// The space after the id keeps "W1" from matching names that begin "W15". Matching
			// instances are joined with commas: none gives "", two give for example
			// "CONSISTENT,CONSISTENT".
			return string.Join(",", Constraint.GetAllConstraints().Cast<Constraint>().Where(c => c.GetName().StartsWith(id + " ") && match(c.GetBaseScopeElement())).Select(c => c.ValidationResult));
		}

		static string Name(object element)
		{
			// A null element gives a null name, which C04 relies on for transitions without a
			// trigger. Any other object must be an IElement, or the cast throws.
			return element == null ? null : ((IElement)element).getName();
		}

		// each (rule, element name, expected result); the wrong ones are listed
		static void Check(params (string id, string name, ValidationResultEnum result)[] cases)
		{
			// The joined result must equal one enum name exactly, so a missing instance ("") or a
			// duplicated one also counts as wrong.
			string[] wrong = cases.Select(c => (c, actual: Results(c.id, e => Name(e) == c.name))).Where(x => x.actual != x.c.result.ToString())
				.Select(x => x.c.id + " " + x.c.name + ": " + x.actual + ", expected " + x.c.result).ToArray();
			// All mismatches are gathered first, so one failure reports every wrong case, one per
			// line.
			Assert.True(wrong.Length == 0, string.Join("\n", wrong));
		}

		/// <summary>
		/// Every test starts from its own application, so elements from earlier tests never reach
		/// the rules.
		/// </summary>
		static RoseApplicationImpl Model(out RoseCategoryImpl p, out RoseCategoryImpl q)
		{
			RoseApplicationImpl rose = new RoseApplicationImpl("Rules.mdl");
			RoseCategoryImpl root = ((RoseModelImpl)rose.CurrentModel).RootCategory;
			p = (RoseCategoryImpl)root.AddCategory("P");
			q = (RoseCategoryImpl)root.AddCategory("Q");
			return rose;
		}

		static void CompleteChecking(RoseApplicationImpl rose)
		{
			// Start must run before the menu click that triggers the check.
			Analyzer.Start(rose);
			Analyzer.Click("&Analyze", "&Complete Consistency Checking");
		}

		#region C: sequence diagram vs class diagram vs statechart

		[Fact]
		public void CrossDiagramRules()
		{
			RoseApplicationImpl rose = Model(out RoseCategoryImpl p, out _);
			IRoseClass customer = p.AddClass("Customer"), order = p.AddClass("Order"), clerk = p.AddClass("Clerk");
			customer.AddOperation("help", "");
			order.AddOperation("pay", "");
			order.AddOperation("ship", "");
			// On this association the Role1 end, named "customer", is not navigable and the Role2
			// end has cardinality 1.
			IRoseAssociation places = customer.AddAssociation("orders", "Order");
			places.Role1.Name = "customer";
			places.Role1.Navigable = false;
			places.Role2.Cardinality = "1";
			IRoseAssociation serves = clerk.AddAssociation("client", "Customer");
			serves.Role1.Navigable = false;
			serves.Role2.Cardinality = "1";
			((RoseClassImpl)order).CreateStateMachine();
			IRoseStateMachine lifecycle = ((RoseClassImpl)order).StateMachine;
			IRoseState open = lifecycle.AddState("Open"), paid = lifecycle.AddState("Paid"), shipped = lifecycle.AddState("Shipped");
			open.AddTransition("pay", (RoseState)paid);
			paid.AddTransition("ship", (RoseState)shipped);
			shipped.AddTransition("reopen", (RoseState)open);
			// This transition has an empty trigger, which the C04 check at the end expects to be
			// not applicable.
			shipped.AddTransition("", (RoseState)paid);
			RoseScenarioDiagramImpl sd = (RoseScenarioDiagramImpl)p.AddScenarioDiagram("Ordering", 1);
			// "nobody" has no class, so messages sent to it have no operation to check against;
			// C01 expects NOT_APPLICABLE for hello().
			RoseObjectInstanceImpl aCustomer = new RoseObjectInstanceImpl("customer", customer), anOrder = new RoseObjectInstanceImpl("orders", order),
				second = new RoseObjectInstanceImpl("second", order), aClerk = new RoseObjectInstanceImpl("clerk", clerk), nobody = new RoseObjectInstanceImpl("nobody", null);
			foreach (RoseObjectInstanceImpl o in new[] { aCustomer, anOrder, second, aClerk, nobody })
				sd.Objects.Add(o);
			// "orders" receives pay then ship and "second" receives ship then pay; C03 expects the
			// first order consistent and the second inconsistent.
			sd.Messages.Add(new RoseMessageImpl("pay(a)", aCustomer, anOrder));
			sd.Messages.Add(new RoseMessageImpl("ship(a)", aCustomer, anOrder));
			sd.Messages.Add(new RoseMessageImpl("ship(b)", aCustomer, second));
			sd.Messages.Add(new RoseMessageImpl("pay(b)", aCustomer, second));
			sd.Messages.Add(new RoseMessageImpl("help()", aClerk, aCustomer));
			sd.Messages.Add(new RoseMessageImpl("refund()", aCustomer, aClerk));
			sd.Messages.Add(new RoseMessageImpl("hello()", aClerk, nobody));
			CompleteChecking(rose);

			Check(("C01", "pay(a)", CONSISTENT), ("C01", "refund()", INCONSISTENT), ("C01", "hello()", NOT_APPLICABLE),
				("C02", "pay(a)", CONSISTENT), ("C02", "help()", CONSISTENT), ("C02", "refund()", INCONSISTENT), ("C02", "hello()", CONSISTENT),
				("C03", "orders", CONSISTENT), ("C03", "second", INCONSISTENT), ("C03", "customer", NOT_APPLICABLE),
				("C05", "clerk", CONSISTENT), ("C05", "customer", INCONSISTENT), ("C05", "nobody", NOT_APPLICABLE),
				("C06", "customer", CONSISTENT), ("C06", "orders", CONSISTENT), ("C06", "second", INCONSISTENT));
			// C04 is asserted apart from Check because its base elements are transitions, which
			// are told apart by trigger name. The cast assumes every C04 base element is an
			// ITransition.
			Assert.Equal("pay CONSISTENT|reopen INCONSISTENT| NOT_APPLICABLE", string.Join("|", new[] { "pay", "reopen", "" }
				.Select(t => t + " " + Results("C04", e => (Name(((ITransition)e).getTrigger()) ?? "") == t))));
		}

		#endregion
		#region B: best practice

		[Fact]
		public void BestPracticeRules()
		{
			RoseApplicationImpl rose = Model(out RoseCategoryImpl p, out _);
			IRoseClass animal = p.AddClass("Animal"), vehicle = p.AddClass("Vehicle");
			p.AddClass("Dog").AddInheritRel("", "Animal");
			p.AddClass("Car").AddInheritRel("", "Vehicle");
			// Animal uses its subclass Dog as an attribute type and Vehicle as a parameter type.
			// Vehicle below uses Animal as an attribute type and its subclass Car as a parameter
			// type.
			animal.AddAttribute("pet", "Logical View::P::Dog", "");
			animal.AddOperation("feed", "").AddParameter("food", "Logical View::P::Vehicle", "", 0);
			vehicle.AddAttribute("owner", "Logical View::P::Animal", "");
			vehicle.AddOperation("tow", "").AddParameter("other", "Logical View::P::Car", "", 0);
			CompleteChecking(rose);

			Check(("B1", "Vehicle", CONSISTENT), ("B1", "Animal", INCONSISTENT), ("B2", "Animal", CONSISTENT), ("B2", "Vehicle", INCONSISTENT));
		}

		#endregion
		#region W: UML 1.3 well-formedness

		[Fact]
		public void WellFormednessRulesOfAssociations()
		{
			RoseApplicationImpl rose = Model(out RoseCategoryImpl p, out RoseCategoryImpl q);
			IRoseClass person = p.AddClass("Person"), house = p.AddClass("House"), shape = p.AddClass("IShape"), canvas = p.AddClass("Canvas");
			// Garden lives in Q, so the plants association crosses packages.
			q.AddClass("Garden");
			// Fence takes part in no association, which makes W08 not applicable to it.
			p.AddClass("Fence");
			house.AddAttribute("size", "int", "");
			shape.Stereotype = "interface";
			// The attribute "home" has the same name as the association end "home" below; W12
			// expects Person inconsistent.
			person.AddAttribute("home", "String", "");
			IRoseAssociation lives = person.AddAssociation("home", "House");
			lives.Name = "lives";
			lives.Role1.Name = "dweller";
			lives.Role1.Aggregate = true;
			lives.Role1.Containment.Name = "ByValue";
			lives.Role1.Cardinality = "1";
			// A second association between the same classes reuses the end name "home" and marks
			// both ends as aggregates.
			IRoseAssociation owns = person.AddAssociation("home", "House");
			owns.Name = "owns";
			owns.Role1.Name = "owner";
			owns.Role1.Aggregate = owns.Role2.Aggregate = true;
			owns.Role1.Containment.Name = "ByValue";
			owns.Role1.Cardinality = "0..*";
			IRoseAssociation plants = house.AddAssociation("garden", "Garden");
			plants.Name = "plants";
			// The association end toward House is unnamed here.
			house.AddAssociation("", "Person").Name = "anonymous";
			canvas.AddAssociation("draws", "IShape").Role1.Name = "canvas";
			IRoseAssociation hides = house.AddAssociation("hides", "IShape");
			hides.Role1.Name = "hider";
			hides.Role1.Navigable = false;
			CompleteChecking(rose);

			Check(("W01", "lives", CONSISTENT), ("W01", "anonymous", INCONSISTENT),
				("W02", "lives", CONSISTENT), ("W02", "owns", INCONSISTENT),
				("W03", "lives", CONSISTENT), ("W03", "plants", INCONSISTENT),
				("W04", "hides", CONSISTENT), ("W04", "draws", INCONSISTENT), ("W04", "dweller", NOT_APPLICABLE),
				("W05", "dweller", CONSISTENT), ("W05", "owner", INCONSISTENT), ("W05", "garden", NOT_APPLICABLE),
				("W08", "House", CONSISTENT), ("W08", "Person", INCONSISTENT), ("W08", "Fence", NOT_APPLICABLE),
				("W12", "House", CONSISTENT), ("W12", "Person", INCONSISTENT));
		}

		[Fact]
		public void WellFormednessRulesOfClassesAndGeneralizations()
		{
			RoseApplicationImpl rose = Model(out RoseCategoryImpl p, out RoseCategoryImpl q);
			IRoseClass shape = p.AddClass("Shape"), circle = p.AddClass("Circle"), calc = p.AddClass("Calc"), stack = p.AddClass("Stack");
			circle.AddInheritRel("circleIsShape", "Shape");
			shape.AddAttribute("x", "int", "");
			shape.AddAttribute("y", "int", "");
			circle.AddAttribute("radius", "int", "");
			// Circle declares "radius" twice, the duplicate W10 expects to find.
			circle.AddAttribute("radius", "int", "");
			IRoseClass square = q.AddClass("Square");
			square.AddInheritRel("squareIsShape", "Shape");
			// Square redeclares "x", which it also inherits from Shape.
			square.AddAttribute("x", "int", "");
			q.AddClass("Twin");
			// Two classes named Twin in Q give W13 its inconsistent package.
			q.AddClass("Twin");
			p.AddUseCase("Draw");
			// Robot generalizes a use case, not a class.
			p.AddClass("Robot").AddInheritRel("robotIsDraw", "Draw");
			IRoseOperation add = calc.AddOperation("add", "");
			add.AddParameter("a", "Logical View::P::Shape", "", 0);
			add.AddParameter("b", "Logical View::P::Shape", "", 0);
			IRoseOperation add2 = calc.AddOperation("add", "");
			add2.AddParameter("a", "Logical View::P::Circle", "", 0);
			add2.AddParameter("b", "Logical View::P::Shape", "", 0);
			IRoseClass tools = p.AddClass("Tools");
			IRoseOperation mix = tools.AddOperation("mix", "");
			mix.AddParameter("a", "Logical View::Q::Square", "", 0);
			// mix has two parameters named "a"; W06 and W07 both expect it inconsistent.
			mix.AddParameter("a", "Logical View::P::Shape", "", 0);
			IRoseOperation scale = tools.AddOperation("scale", "");
			scale.AddParameter("s", "Logical View::P::Shape", "", 0);
			scale.AddParameter("f", "Logical View::P::Circle", "", 0);
			stack.AddOperation("push", "").AddParameter("item", "Logical View::P::Shape", "", 0);
			// The second push has the same parameter types as the first and differs only in the
			// parameter name; W09 expects Stack inconsistent.
			stack.AddOperation("push", "").AddParameter("other", "Logical View::P::Shape", "", 0);
			IRoseClass drawable = p.AddClass("Drawable"), printable = p.AddClass("Printable"), storable = p.AddClass("Storable");
			drawable.Stereotype = printable.Stereotype = storable.Stereotype = "Interface";
			drawable.AddOperation("draw", "");
			// Printable's only operation is private and Storable has an attribute, and W14 expects
			// both interfaces inconsistent.
			printable.AddOperation("print", "").ExportControl.Name = "PrivateAccess";
			storable.AddAttribute("file", "String", "");
			CompleteChecking(rose);

			Check(("W06", "scale", CONSISTENT), ("W06", "mix", INCONSISTENT),
				("W07", "scale", CONSISTENT), ("W07", "mix", INCONSISTENT),
				("W09", "Calc", CONSISTENT), ("W09", "Stack", INCONSISTENT),
				("W10", "Shape", CONSISTENT), ("W10", "Circle", INCONSISTENT),
				("W11", "Circle", CONSISTENT), ("W11", "Square", INCONSISTENT),
				("W13", "P", CONSISTENT), ("W13", "Q", INCONSISTENT),
				("W14", "Drawable", CONSISTENT), ("W14", "Printable", INCONSISTENT), ("W14", "Storable", INCONSISTENT), ("W14", "Shape", NOT_APPLICABLE),
				("W15", "circleIsShape", CONSISTENT),
				("W16", "circleIsShape", CONSISTENT), ("W16", "robotIsDraw", INCONSISTENT),
				("W17", "Circle", CONSISTENT), ("W17", "Square", INCONSISTENT), ("W17", "Interface", NOT_APPLICABLE));
		}

		[Fact]
		public void NoCircularInheritanceFindsACycle()
		{
			RoseApplicationImpl rose = Model(out RoseCategoryImpl p, out _);
			// Egg inherits from Hen before Hen exists, and Hen then inherits from Egg, which
			// closes the cycle W15 must report.
			p.AddClass("Egg").AddInheritRel("eggFromHen", "Hen");
			p.AddClass("Hen").AddInheritRel("henFromEgg", "Egg");
			CompleteChecking(rose);

			Check(("W15", "eggFromHen", INCONSISTENT));
		}

		#endregion
	}
}
