using System;
using System.Collections;
using System.Windows.Forms;

namespace ValdeLor.UMLAnalyzer
{
	/// <summary>
	/// Observes elements with a list (TreeView) and shows the details of the selected one
	/// </summary>
	public class ControlListDetails : ControlDetails, Observer
	{
		public TreeView _list = new TreeView();

		/// <summary>
		/// Elements whose node or details changed since the last ClearUpdates
		/// </summary>
		private Hashtable _updates = new Hashtable();

		/// <summary>
		/// Constructor
		/// </summary>
		public ControlListDetails(string listTitle, string detailsTitle)
		{
			// WinForms docks the most recently added control first. This order puts the list panel
			// at the left with the splitter beside it, and leaves the rest to the details title
			// and tree. Inside the panel the title takes the top and the list fills the remainder.
			Panel listPanel = new Panel();
			listPanel.Dock = DockStyle.Left;
			listPanel.Width = 450;
			_list.Dock = DockStyle.Fill;
			_list.HideSelection = false;
			_list.AfterSelect += new TreeViewEventHandler(_list_AfterSelect);
			listPanel.Controls.Add(_list);
			listPanel.Controls.Add(NewTitle(listTitle));

			Controls.Add(NewTitle(detailsTitle));
			Controls.Add(new Splitter());
			Controls.Add(listPanel);
		}

		private static Label NewTitle(string text)
		{
			Label title = new Label();
			title.Text = text;
			title.Dock = DockStyle.Top;
			title.Height = 16;
			return title;
		}

		/// <summary>
		/// @see Observer
		/// </summary>
		public void Update(Observable observable, Object arg, Object reference)
		{
			// A Node whose element is not the observable means something shown in that node's
			// details changed, so only a details redraw is queued. Otherwise the subclass draws a
			// new node or redraws its own.
			Node node = reference as Node;

			// an element shown in the details of node has changed
			if (node != null && node.GetElement() != observable)
				AddUpdate(node);
			else
				Draw(observable, arg, node);
		}

		/// <summary>
		/// Subclasses create the node of a new element (node == null) or redraw it, then call this
		/// </summary>
		public virtual void Draw(Observable observable, Object arg, Node node)
		{
			if (node != null) AddUpdate(node);
		}

		/// <summary>
		/// The details of the selected element are redrawn once the running command is done
		/// </summary>
		private void AddUpdate(Node node)
		{
			// Only the first change to the selected element in a batch posts ProcessUpdates.
			// BeginInvoke defers it until the current message is done, so many notifications cause
			// one DrawDetails. BeginInvoke needs a window handle, hence IsHandleCreated.
			if (IsHandleCreated && _list.SelectedNode != null && _list.SelectedNode.Tag == node && !_updates.ContainsKey(node.GetElement()))
				BeginInvoke(new MethodInvoker(ProcessUpdates));
			_updates[node.GetElement()] = node;
		}

		public virtual void DrawDetails()
		{
		}

		private void _list_AfterSelect(object sender, TreeViewEventArgs e)
		{
			DrawDetails();
		}

		public void ClearUpdates()
		{
			_updates.Clear();
		}

		/// <summary>
		/// Redraws the details if the selected element changed since the last ClearUpdates
		/// </summary>
		public void ProcessUpdates()
		{
			// Recorded updates are dropped even when nothing is redrawn. Selecting another node
			// later redraws through AfterSelect anyway.
			if (_list.SelectedNode != null && _updates.ContainsKey(((Node)_list.SelectedNode.Tag).GetElement()))
				DrawDetails();
			_updates.Clear();
		}

		public ArrayList GetSelectedListTags()
		{
			ArrayList elements = new ArrayList();
			if (_list.SelectedNode != null) elements.Add(((Node)_list.SelectedNode.Tag).GetElement());
			return elements;
		}

		/// <summary>
		/// Only top-level nodes are searched. If several match, the last one stays selected.
		/// </summary>
		public void selectListNodeByElement(ArrayList elements)
		{
			foreach (TreeNode treeNode in _list.Nodes)
			{
				if (elements.Contains(((Node)treeNode.Tag).GetElement()))
				{
					_list.SelectedNode = treeNode;
					treeNode.EnsureVisible();
				}
			}
		}

		/// <summary>
		/// A closed control observes no more
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Unsubscribes from the three creation notifiers so a closed control is not called for
			// new elements.
			foreach (Observable created in new Observable[] {ConstraintDefinition.newInstance, Constraint.newInstance, ScopeElement.newInstance})
				created.DeleteObserver(this);
			base.Dispose(disposing);
		}

		/// <summary>
		/// A control created after the elements shows those not drawn yet
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Elements already in the list are skipped so none is drawn twice. The rest are drawn
			// as if "[new]" had just been sent.
			Hashtable drawn = new Hashtable();
			foreach (TreeNode treeNode in _list.Nodes) drawn[((Node)treeNode.Tag).GetElement()] = treeNode;
			foreach (IEnumerable elements in new IEnumerable[] {ConstraintDefinition._constraintDefinitions, Constraint._allConstraints, ScopeElement._allScopeElements})
				foreach (Observable element in elements)
					if (!drawn.ContainsKey(element)) Draw(element, "[new]", null);
		}
	}
}
