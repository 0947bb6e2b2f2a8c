// The host's part, played by a Rose stand-in: a small model, the add-in started on it as Rose's add-in manager does, and the message loop.
using System;
using System.Windows.Forms;
using RationalRose;
using ValdeLor.UMLAnalyzer;

public class RoseHost
{
	/// <summary>
	/// Windows Forms needs the main thread in a single-threaded apartment.
	/// </summary>
	[STAThread]
	public static void Main()
	{
		// The check runs on the freshly built model first; Application.Run with no form then keeps
		// pumping messages until Application.Exit is called.
		new RoseAddIn().checkConsistency(CreateShopModel());
		Application.Run();
	}

	// customers place orders of items; an order is paid, then shipped - but the sequence diagram asks it to be delivered
	public static RoseApplicationImpl CreateShopModel()
	{
		RoseApplicationImpl rose = new RoseApplicationImpl("Shop.mdl");
		IRoseCategory shop = ((RoseModelImpl)rose.CurrentModel).RootCategory.AddCategory("Shop");
		IRoseCategory stock = shop.AddCategory("Stock");

		IRoseClass customer = shop.AddClass("Customer");
		customer.AddAttribute("name", "String", "");
		customer.AddOperation("placeOrder", "Order");
		IRoseClass order = shop.AddClass("Order");
		order.AddAttribute("total", "int", "0");
		order.AddOperation("pay", "").AddParameter("amount", "int", "", 0);
		order.AddOperation("ship", "");
		IRoseClass expressOrder = shop.AddClass("ExpressOrder");
		// ExpressOrder refers to its parent by the class name Order, in an unnamed generalization.
		expressOrder.AddInheritRel("", "Order");
		IRoseClass item = shop.AddClass("Item");
		item.AddAttribute("price", "int", "0");
		stock.AddClass("Warehouse").AddAttribute("address", "String", "");

		IRoseAssociation places = customer.AddAssociation("orders", "Order");
		// Role1 is the customer end and Role2 the orders end: each order has one customer, and a
		// customer has any number of orders.
		places.Role1.Name = "customer";
		places.Role1.Cardinality = "1";
		places.Role2.Cardinality = "0..*";
		IRoseAssociation contains = order.AddAssociation("items", "Item");
		// An order holds at least one item, and an item may appear in any number of orders.
		contains.Role1.Name = "order";
		contains.Role1.Cardinality = "*";
		contains.Role2.Cardinality = "1..*";

		((RoseClassImpl)order).CreateStateMachine();
		// The lifecycle is read back only after CreateStateMachine has been called on the class.
		IRoseStateMachine lifecycle = ((RoseClassImpl)order).StateMachine;
		IRoseState open = lifecycle.AddState("Open");
		IRoseState paid = lifecycle.AddState("Paid");
		IRoseState shipped = lifecycle.AddState("Shipped");
		// Open moves to Paid on pay, and Paid to Shipped on ship; each RoseState cast succeeds
		// only if the returned state implements that interface.
		open.AddTransition("pay", (RoseState)paid);
		paid.AddTransition("ship", (RoseState)shipped);
		lifecycle.AddStateChartDiagram("Order Lifecycle");

		RoseScenarioDiagramImpl ordering = (RoseScenarioDiagramImpl)shop.AddScenarioDiagram("Ordering", 1);
		// The instance names repeat the association's role names, customer and orders, and the
		// link below joins them through places.
		RoseObjectInstanceImpl aCustomer = new RoseObjectInstanceImpl("customer", customer);
		RoseObjectInstanceImpl anOrder = new RoseObjectInstanceImpl("orders", order);
		ordering.Objects.Add(aCustomer);
		ordering.Objects.Add(anOrder);
		ordering.Links.Add(new RoseLinkImpl("", aCustomer, anOrder, places));
		// The message text names the call with its argument, matching the amount parameter that
		// pay was given above.
		ordering.Messages.Add(new RoseMessageImpl("pay(amount)", aCustomer, anOrder));
		ordering.Messages.Add(new RoseMessageImpl("deliver()", aCustomer, anOrder));

		// Shows the four Shop classes and both associations; Warehouse, in Stock, is not placed on
		// this diagram.
		IRoseClassDiagram main = shop.AddClassDiagram("Main");
		foreach (IRoseClass c in new IRoseClass[] { customer, order, expressOrder, item })
			main.AddClass((RoseClass)c);
		main.AddAssociation((RoseAssociation)places);
		main.AddAssociation((RoseAssociation)contains);
		return rose;
	}
}
