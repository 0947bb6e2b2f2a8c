/*
 * Checks the UML13 library against a shop model held in an in-memory Rose application, using only
 * the library's public calls. Each test first calls Connect, which resets the static MBase and
 * MElement state so that no test sees another's model or lock count. The tests read the model,
 * write changes back to Rose, work on diagrams, and check the messages sent to client tools.
 * Changes made on the Rose side become visible to the library only after a Lock/Unlock cycle, so
 * LockAndUnlock is what triggers a reread.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RationalRose;
using UML13;
using ValdeLor.Collections;
using Xunit;

namespace UMLAnalyzer.Tests
{
	// The library UML13 through its public calls, on a model held by the Rose stand-in
	public class LibraryTests
	{
		// connects UML13 to Rose as RoseAddIn and UMLAnalyzer.Main do
		static MBase Connect(RoseApplicationImpl rose)
		{
			// The statics are shared by every test in the class, so clearing them here makes each
			// test start from an unconnected library.
			MElement._mbase = null;
			MBase._isInProcessWithDesignTool = false;
			new MBase().UnlockAll();
			// The new MBase, through its constructor or UnlockAll, must leave MElement._mbase set,
			// because the lines below call through it.
			MBase._designToolObject = rose;
			MElement._mbase.Lock(-1);
			MElement._mbase.findDesignTool("Rational Rose");
			MElement._mbase.Unlock();
			return MElement._mbase;
		}

		// the example's shop, with a dependency, a stereotype, a composition, a one-way end, a substate, an actor and a use case
		static RoseApplicationImpl Shop()
		{
			RoseApplicationImpl rose = RoseHost.CreateShopModel();
			// Rose collections are 1-based, so GetAt(1) is the first subpackage, the one tests
			// later reach as "Logical View::Shop".
			IRoseCategory shop = ((RoseModelImpl)rose.CurrentModel).RootCategory.Categories.GetAt(1);
			// Class 1 is Customer, which now depends on Item; ReadsTheClassModel checks this
			// through getClientDependencies.
			shop.Classes.GetAt(1).AddClassDependency("", "Item");
			shop.Classes.GetAt(4).Stereotype = "interface";
			// The first association's second role becomes the "orders" end, which is why that end
			// later reads 0..1.
			shop.Associations.GetAt(1).Role2.Cardinality = "0..1";
			IRoseAssociation contains = shop.Associations.GetAt(2);
			// Aggregate together with ByValue containment is what the library reports as
			// AggregationKind_COMPOSITE on the "order" end; the non-navigable second role is the
			// "items" end.
			contains.Role1.Aggregate = true;
			contains.Role1.Containment.Name = "ByValue";
			contains.Role2.Navigable = false;
			((RoseState)((RoseClassImpl)shop.Classes.GetAt(2)).StateMachine.StateVertices.GetAt(3)).AddState("Packed");
			shop.AddClass("Clerk").Stereotype = "Actor";
			shop.AddUseCase("Buy");
			return rose;
		}

		/// <summary>
		/// Every path is taken relative to the Shop package, so an empty path returns the package
		/// itself.
		/// </summary>
		static T Find<T>(string path) => (T)MElement._mbase.findByQualifiedName("Logical View::Shop" + path);

		static RoseCategoryImpl RoseShop() => (RoseCategoryImpl)Find<IPackage>("").getDesignToolObject();

		/// <summary>
		/// Sorting by name puts unnamed elements first as "", which is why owned-element lists
		/// begin with empty strings.
		/// </summary>
		static string[] Names(Collection elements) => elements.Cast<IModelElement>().Select(e => e.getName()).OrderBy(n => n).ToArray();

		/// <summary>
		/// An open upper bound is read back as int.MaxValue, so "*" appears as 2147483647 in the
		/// expected ranges.
		/// </summary>
		static string Range(IMultiplicity m) => m.getRange().getLower() + ".." + m.getRange().getUpper();

		// what the client tool receives, as the analyzer's timer reads it
		static List<WinMessage> Messages(MBase b, int tool)
		{
			List<WinMessage> messages = new List<WinMessage>();
			// Drains the tool's queue, so a second call straight after returns an empty list.
			while (b.getIsMessageAvailable(tool))
				messages.Add(b.receiveMessage(tool));
			return messages;
		}

		static void LockAndUnlock(MBase b)
		{
			// The library picks up edits made directly in Rose only when the lock is taken, so
			// tests call this before they check those edits.
			b.Lock(-1);
			b.Unlock();
		}

		[Fact]
		public void ReadsTheClassModel()
		{
			MBase b = Connect(Shop());
			IPackage shop = Find<IPackage>("");
			// Buy and Clerk come from Shop(); the two empty names are unnamed owned elements,
			// which sort before the rest.
			Assert.Equal(new[] { "", "", "Buy", "Clerk", "Customer", "ExpressOrder", "Item", "Order", "Stock" }, Names(shop.getOwnedElements()));
			IClass order = Find<IClass>("::Order");
			Assert.Same(shop, order.getNamespace());
			Assert.Equal(new[] { "pay", "ship", "total" }, Names(order.getFeatures()));
			IAttribute total = order.getStructuralFeatures().Cast<IAttribute>().Single();
			Assert.Equal("int", total.getType().getName());
			IOperation pay = order.getBehavioralFeatures().Cast<IOperation>().First(o => o.getName() == "pay");
			IParameter amount = pay.getParameters().Cast<IParameter>().Single();
			Assert.Equal(new object[] { "amount", "int" }, new object[] { amount.getName(), amount.getType().getName() });

			// ToDictionary throws on a repeated key, so this also checks that the end names across
			// Order's associations are unique.
			Dictionary<string, IAssociationEnd> ends = order.getAssociations().Cast<IAssociation>().SelectMany(a => a.getConnections().Cast<IAssociationEnd>()).ToDictionary(e => e.getName());
			Assert.Equal(new[] { "customer", "items", "order", "orders" }, ends.Keys.OrderBy(n => n));
			// Customer's end is 1..1, the orders end is 0..1 as set in Shop(), and the order and
			// items ends have open upper bounds of 0 and 1.
			Assert.Equal(new[] { "1..1", "0..1", "0..2147483647", "1..2147483647" }, new[] { "customer", "orders", "order", "items" }.Select(n => Range(ends[n].getMultiplicity())));
			Assert.Equal("Item", ends["items"].getType().getName());
			Assert.Same(b.AggregationKind_COMPOSITE(), ends["order"].getAggregation());
			Assert.Same(b.AggregationKind_NONE(), ends["customer"].getAggregation());
			Assert.False(ends["items"].getIsNavigable());
			Assert.True(ends["order"].getIsNavigable());

			Assert.Equal(new[] { order }, Find<IClass>("::ExpressOrder").getParents().Cast<IClass>());
			IDependency uses = Find<IClass>("::Customer").getClientDependencies().Cast<IDependency>().Single();
			Assert.Equal(new[] { Find<IClass>("::Item") }, uses.getSuppliers().Cast<IClass>());
			Assert.Equal("interface", Find<IClass>("::Item").getStereotype().getName());
		}

		/// <summary>
		/// Checks the state machine, the sequence interaction, the actor and the use case that
		/// Shop() adds or that the shop model already holds.
		/// </summary>
		[Fact]
		public void ReadsTheBehaviour()
		{
			MBase b = Connect(Shop());
			IStateMachine lifecycle = b.getStateMachines().Cast<IStateMachine>().Single();
			Assert.Same(Find<IClass>("::Order"), lifecycle.getContext());
			ICompositeState top = (ICompositeState)lifecycle.getTop();
			Assert.Equal(new[] { "Open", "Paid", "Shipped" }, Names(top.getSubvertices()));
			// Shipped is the only composite substate, because AddState("Packed") in Shop() gave it
			// a child.
			ICompositeState shipped = top.getSubvertices().OfType<ICompositeState>().Single();
			Assert.Equal(new[] { "Packed" }, Names(shipped.getSubvertices()));
			Assert.Equal(new[] { "Open -pay-> Paid", "Paid -ship-> Shipped" }, lifecycle.getTransitions().Cast<ITransition>()
				.Select(t => t.getSource().getName() + " -" + t.getTrigger().getName() + "-> " + t.getTarget().getName()).OrderBy(t => t));

			IInteraction ordering = b.getInteractions().Cast<IInteraction>().Single();
			Assert.Equal("Ordering", ordering.getName());
			// Message order follows the interaction, not names, so this comparison is not sorted.
			Assert.Equal(new[] { "pay(amount)", "deliver()" }, ordering.getMessages().Cast<IMessage>().Select(m => m.getName()));
			IMessage deliver = ordering.getMessages().Cast<IMessage>().Last();
			Assert.Equal(new object[] { "customer", Find<IClass>("::Customer"), "orders", Find<IClass>("::Order") },
				new object[] { deliver.getSender().getName(), deliver.getSender().getBase(), deliver.getReceiver().getName(), deliver.getReceiver().getBase() });
			// The sender role must be owned by the interaction's context, not only named in the
			// message.
			Assert.Contains(deliver.getSender(), ordering.getContext().getOwnedElements().Cast<object>());

			Assert.IsAssignableFrom<IUseCase>(Find<IModelElement>("::Buy"));
			Assert.IsAssignableFrom<IActor>(Find<IModelElement>("::Clerk"));
		}

		[Fact]
		public void WritesBackToRose()
		{
			MBase b = Connect(Shop());
			IClass order = Find<IClass>("::Order");
			order.setName("Purchase");
			order.setDocumentation("paid orders");
			// Set-calls change only the library's element; roseUpload copies the name and
			// documentation into the Rose class.
			Assert.True(((MElement)order).roseUpload());
			RoseClassImpl roseOrder = (RoseClassImpl)order.getDesignToolObject();
			Assert.Equal(new[] { "Purchase", "paid orders" }, new[] { roseOrder.Name, roseOrder.Documentation });

			IClass invoice = b.newClass("Invoice");
			invoice.setNamespace(Find<IPackage>(""));
			Assert.True(((MElement)invoice).roseUpload());
			RoseCategoryImpl shop = RoseShop();
			// Uploading a new class appends it to the category, so the last index (Count) holds
			// it.
			IRoseClass roseInvoice = shop.Classes.GetAt(shop.Classes.Count);
			Assert.Equal("Invoice", roseInvoice.Name);
			Assert.Same(roseInvoice, invoice.getDesignToolObject());

			Assert.True(((MElement)invoice).roseDelete());
			Assert.DoesNotContain("Invoice", Enumerable.Range(1, shop.Classes.Count).Select(i => shop.Classes.GetAt((short)i).Name));
			IPackage returns = b.newPackage("Returns");
			returns.setNamespace(Find<IPackage>(""));
			IClass refund = b.newClass("Refund");
			refund.setNamespace(returns);
			// Only Refund is uploaded, yet its qualified name includes Returns, so uploading it
			// also places the new package in Rose.
			Assert.True(((MElement)refund).roseUpload());
			Assert.Equal("Logical View::Shop::Returns::Refund", ((IRoseClass)refund.getDesignToolObject()).GetQualifiedName());

			IAttribute total = order.getStructuralFeatures().Cast<IAttribute>().Single();
			total.setInitialValue(b.newExpression("250"));
			Assert.True(((MElement)total).roseUpload());
			Assert.Equal("250", ((IRoseAttribute)total.getDesignToolObject()).InitValue);
			IAttribute note = b.newAttribute("note");
			note.setOwner(order);
			Assert.True(((MElement)note).roseUpload());
			// An attribute that was given no type uploads with an empty Rose type.
			Assert.Equal(new[] { "note", "" }, new[] { ((IRoseAttribute)note.getDesignToolObject()).Name, ((IRoseAttribute)note.getDesignToolObject()).Type });

			IStateMachine buying = b.newStateMachine();
			buying.setContext(Find<IUseCase>("::Buy"));
			Assert.True(((MElement)buying).roseUpload());
			Assert.Same(((RoseUseCaseImpl)Find<IUseCase>("::Buy").getDesignToolObject()).StateMachine, buying.getDesignToolObject());

			// The return parameter has no Rose object of its own: its design-tool object is the
			// operation, and roseDelete on it returns false.
			IParameter returned = Find<IClass>("::Customer").getBehavioralFeatures().Cast<IOperation>().Single().getParameters().Cast<IParameter>().Single(p => p.getKind() == b.ParameterDirectionKind_RETURN());
			returned.setType(Find<IClass>("::Item"));
			Assert.True(((MElement)returned).roseUpload());
			Assert.Equal("Item", ((IRoseOperation)returned.getDesignToolObject()).ReturnType);
			Assert.False(((MElement)returned).roseDelete());

			IAssociation contains = Find<IClass>("::Item").getAssociations().Cast<IAssociation>().Single();
			contains.getConnections().Cast<IAssociationEnd>().Single(e => e.getName() == "items").setMultiplicity(MFactory.newMultiplicity(1, 3));
			Assert.True(((MElement)contains).roseUpload());
			// Rereads the association from Rose; the order end now shows its type as Purchase
			// because of the rename at the start of this test.
			LockAndUnlock(b);
			// Only the items end changed: 1..3 replaces its old range, while it stays
			// non-navigable.
			Assert.Equal(new[] { "items Item 1..3 False", "order Purchase 0..2147483647 True" }, contains.getConnections().Cast<IAssociationEnd>().Select(e => e.getName() + " " + e.getType().getName() + " " + Range(e.getMultiplicity()) + " " + e.getIsNavigable()).OrderBy(e => e));
		}

		[Fact]
		public void ListsFindsHighlightsAndColoursDiagramElements()
		{
			MBase b = Connect(Shop());
			RoseCategoryImpl shop = RoseShop();
			RoseClassDiagramImpl main = (RoseClassDiagramImpl)shop.ClassDiagrams.GetAt(1);
			Assert.Equal(new object[] { main }, b.getClassDiagrams().Cast<WinDiagram>().Select(d => d.getDesignToolObject()));
			Assert.Equal(new object[] { ((RoseClassImpl)shop.Classes.GetAt(2)).StateMachine.Diagrams.GetAt(1) }, b.getStateChartDiagrams().Cast<WinDiagram>().Select(d => d.getDesignToolObject()));
			Assert.Equal(new object[] { shop.ScenarioDiagrams.GetAt(1) }, WinBase.getSequenceDiagrams().Cast<WinDiagram>().Select(d => d.getDesignToolObject()));

			IClass customer = Find<IClass>("::Customer");
			Assert.Equal(new object[] { main }, b.findElementInDiagrams(customer).Cast<WinDiagram>().Select(d => d.getDesignToolObject()));
			// Selecting Order first shows that highlighting Customer replaces the whole selection
			// with Customer alone.
			main.GetViewFrom((RoseItem)Find<IClass>("::Order").getDesignToolObject()).SetSelected(true);
			Assert.True(customer.roseHighlightElement());
			Assert.True(main.Visible);
			Assert.Equal(new object[] { customer.getDesignToolObject() }, Enumerable.Range(1, main.GetSelectedItems().Count).Select(i => main.GetSelectedItems().GetAt((short)i)));

			// The fill object is taken before the colour changes and still shows the new values,
			// so the colour calls update this same view object.
			IRoseView_FillColor fill = main.GetViewFrom((RoseItem)customer.getDesignToolObject()).FillColor;
			Assert.True(customer.roseSetElementColor(b.newColor(255, 0, 0)));
			Assert.Equal(new[] { 255, 0, 0 }, new int[] { fill.Red, fill.Green, fill.Blue });
			Assert.True(customer.roseSetElementDefaultColor());
			// Resetting to the default colour gives white, 255 for each channel.
			Assert.Equal(new[] { 255, 255, 255 }, new int[] { fill.Red, fill.Green, fill.Blue });

			IPackage talks = b.newPackage("Talks"), uses = b.newPackage("Uses");
			talks.setNamespace(Find<IPackage>(""));
			uses.setNamespace(Find<IPackage>(""));
			// Each new diagram is created inside the package passed in, which the qualified names
			// show.
			Assert.Equal("Logical View::Shop::Talks::Talk", ((IRoseScenarioDiagram)b.newCollaborationDiagram("Talk", talks).getDesignToolObject()).GetQualifiedName());
			Assert.Equal("Logical View::Shop::Uses::Use", ((IRoseClassDiagram)b.newUseCaseDiagram("Use", uses).getDesignToolObject()).GetQualifiedName());
			IRoseStateMachine lifecycle = ((RoseClassImpl)shop.Classes.GetAt(2)).StateMachine;
			IRoseStateDiagram flow = lifecycle.AddActivityDiagram("Flow");
			// Deleting both the class's statechart diagram and the new activity diagram leaves the
			// state machine with no diagrams.
			b.getStateChartDiagrams().Cast<WinDiagram>().First().delete();
			new WinActivityDiagram(flow).delete();
			Assert.Equal(0, lifecycle.Diagrams.Count);
		}

		[Fact]
		public void ChangesReachRegisteredClientToolsAsMessages()
		{
			MBase b = Connect(Shop());
			int gone = b.registerClientToolName("gone");
			int tool = b.registerClientToolName("observer");
			// Unregistering one tool leaves the ID of the other unchanged.
			b.unregisterClientTool(gone);
			Assert.Equal(tool, b.getClientToolID("observer"));
			Find<IClass>("::Item").setDocumentation("skipped");
			// catchUp drops the pending Item change for this tool, so the next read holds only the
			// Order setter's message.
			b.catchUp(tool);
			IClass order = Find<IClass>("::Order");
			order.setDocumentation("paid orders");
			WinMessage setter = Messages(b, tool).Single();
			// A modification is described by the element's ID followed by the changed property in
			// brackets.
			Assert.Equal(new object[] { b.MSG_MODIFIED_MODEL_ELEMENT(), order.getID() + " [documentation]", order }, new object[] { setter.getType(), setter.getDescription(), setter.getReference() });

			IClass customer = Find<IClass>("::Customer");
			IClass warehouse = Find<IClass>("::Stock::Warehouse");
			RoseCategoryImpl shop = RoseShop();
			((RoseClassImpl)customer.getDesignToolObject()).Name = "Client";
			shop.AddClass("Coupon");
			((RoseCategoryImpl)shop.Categories.GetAt(1)).Classes.Remove((IRoseClass)warehouse.getDesignToolObject());
			// Edits made directly in Rose give no messages until the lock is taken.
			Assert.Empty(Messages(b, tool));
			LockAndUnlock(b);
			List<WinMessage> messages = Messages(b, tool);
			Assert.Contains(messages, m => m.getType() == b.MSG_MODIFIED_MODEL_ELEMENT() && m.getReference() == customer && m.getDescription().StartsWith(customer.getID() + " [name]"));
			Assert.Contains(messages, m => m.getType() == b.MSG_NEW_MODEL_ELEMENT() && m.getReference() is IClass c && c.getName() == "Coupon");
			// A deletion is described by the ID alone, with no property suffix.
			Assert.Contains(messages, m => m.getType() == b.MSG_DELETED_MODEL_ELEMENT() && m.getReference() == warehouse && m.getDescription() == warehouse.getID());

			IAttribute total = order.getStructuralFeatures().Cast<IAttribute>().Single();
			((IRoseAttribute)total.getDesignToolObject()).InitValue = "320";
			LockAndUnlock(b);
			Assert.Equal(total.getID() + " [initialValue]", Messages(b, tool).Single().getDescription());
			// Rereading the attribute also updates the library's value, not only the message
			// queue.
			Assert.Equal("320", total.getInitialValue().getBody());
		}

		/// <summary>
		/// A Lock/Unlock cycle must compare the model with the earlier read and queue nothing when
		/// no element has changed.
		/// </summary>
		[Fact]
		public void UnchangedModelGivesNoMessageWhenTheLockIsTaken()
		{
			MBase b = Connect(Shop());
			int tool = b.registerClientToolName("observer");
			b.catchUp(tool);
			LockAndUnlock(b);
			LockAndUnlock(b);
			Assert.Empty(Messages(b, tool).Select(m => m.getDescription()));
		}

		[Fact]
		public void LockCountsAndUnlocks()
		{
			MBase b = Connect(Shop());
			Assert.Equal(0, b.GetLockCounter());
			Assert.True(b.Lock(-1));
			// Locks nest: each Lock adds one to the counter whether or not a timeout is given.
			Assert.True(b.Lock(b.DEFAULT_TIMEOUT()));
			Assert.Equal(2, b.GetLockCounter());
			Assert.True(b.Unlock());
			Assert.Equal(1, b.GetLockCounter());
			b.Lock(-1);
			b.UnlockAll();
			Assert.Equal(0, b.GetLockCounter());
			// Unlock with the counter at zero returns false rather than going negative.
			Assert.False(b.Unlock());
		}

		[Fact]
		public void ModelFileCheckFindsADuplicateQuid()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			// The {0} placeholder sets the last digit of the class quid: 2 keeps every quid
			// unique, while 1 repeats the category's quid.
			string mdl = @"(object Petal
    version 42)
(object Class_Category ""Logical View""
    quid ""3A1B00000001""
    logical_models (list unit_reference_list
	(object Class ""Order""
	    quid ""3A1B0000000{0}""
	    superclasses (list inheritance_relationship_list
		(object Inheritance_Relationship
		    quid ""3A1B00000003""
		    quidu ""3A1B00000001"")))))
";
			string unique = Path.Combine(dir, "Unique.mdl"), duplicate = Path.Combine(dir, "Duplicate.mdl");
			File.WriteAllText(unique, string.Format(mdl, 2));
			File.WriteAllText(duplicate, string.Format(mdl, 1));
			RoseApplicationImpl rose = new RoseApplicationImpl(unique);
			MBase b = Connect(rose);
			Assert.True(b.getIsModelFileConsistent());
			Assert.Contains("all IDs unique!", rose.ErrorLog);
			((RoseModelImpl)rose.CurrentModel).Name = duplicate;
			rose.ErrorLog.Clear();
			Assert.False(b.getIsModelFileConsistent());
			Assert.Contains("ERROR: key already exists: 3A1B00000001-Class in line: 7", rose.ErrorLog);
			Directory.Delete(dir, true);
		}

		[Fact]
		public void FindsByIdNameAndQualifiedName()
		{
			MBase b = Connect(Shop());
			IClass warehouse = (IClass)b.findByQualifiedName("Logical View::Shop::Stock::Warehouse");
			Assert.Equal("Warehouse", warehouse.getName());
			// An element's ID, its short name and its qualified name all return the same instance.
			Assert.Same(warehouse, b.find(warehouse.getID()));
			Assert.Same(warehouse, b.findClassByName("Warehouse"));
			Assert.Equal(new object[] { warehouse }, b.findModelElementByName("Warehouse").Cast<object>());
			// "stock" finds the package named Stock, so the package search ignores case.
			Assert.Same(warehouse.getNamespace(), b.findPackageByName("stock"));
			Assert.Null(b.findClassByName("Nothing"));
			// A qualified name must give the full path; leaving out Shop::Stock finds nothing.
			Assert.Null(b.findByQualifiedName("Logical View::Warehouse"));
		}

		[Fact]
		public void ClassDeletedInRoseIsDisposedAndItsDependentsGo()
		{
			MBase b = Connect(Shop());
			IClass order = Find<IClass>("::Order"), express = Find<IClass>("::ExpressOrder");
			IGeneralization inherits = express.getGeneralizations().Cast<IGeneralization>().Single();
			Assert.Equal(new[] { express }, order.getChildren().Cast<IClass>());
			// The class is removed only on the Rose side; the lock cycle that follows makes the
			// library dispose of it.
			RoseShop().Classes.Remove((IRoseClass)express.getDesignToolObject());
			LockAndUnlock(b);
			Assert.True(express.getIsDeleted());
			// The generalization depends on the deleted child, so it is marked deleted along with
			// the class.
			Assert.True(inherits.getIsDeleted());
			Assert.DoesNotContain(express, b.getClasses().Cast<object>());
			Assert.DoesNotContain(inherits, b.getRelationships().Cast<object>());
			// The parent's specialization and child lists are emptied too, so no dangling
			// references to the deleted class remain.
			Assert.Empty(order.getSpecializations().Cast<object>());
			Assert.Empty(order.getChildren().Cast<object>());
		}
	}
}
