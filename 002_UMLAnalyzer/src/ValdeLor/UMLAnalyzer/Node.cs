using System;

namespace ValdeLor.UMLAnalyzer
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	using ValdeLor.Collections;
	using UML13;

	/// <summary>
	/// This wraps a TreeNode whose Tag points back to this Node, so tree events can find it.
	/// </summary>
	public class Node:Observer {
		private Color _foreColor;
		private Color _backColor;

		/// <summary>
		/// Without an observer, Update forwards nothing.
		/// </summary>
		public Node(Object widget, Object element, Color foreColor, Color backColor) : this(widget, null, element, foreColor, backColor){}
	
		private Observer _observer = null;
		private Object _widget = null; /* TreeView or Node */
		private TreeNode _treeNode = null;
		private Object _element = null;
		public Node(Object widget, Observer observer, Object element, Color foreColor, Color backColor) {
			_observer = observer;
			_widget = widget;
			_element = element;
			// element must not be null. The label is taken once here; later changes need
			// ChangeText.
			_treeNode = new TreeNode(element.ToString());
			_treeNode.Tag = this;
			_foreColor = foreColor;
			_backColor = backColor;
			// Colors reach the TreeNode only when the widget is a Node or TreeView. Otherwise the
			// node is attached nowhere and the colors are only stored.
			if (_widget is Node) {
				((Node)_widget)._treeNode.Nodes.Add(_treeNode);
				_treeNode.ForeColor = foreColor;
				_treeNode.BackColor = backColor;
				((Node)_widget)._treeNode.ExpandAll();
			} else if (_widget is TreeView) {
				((TreeView)_widget).Nodes.Add(_treeNode);
				_treeNode.ForeColor = foreColor;
				_treeNode.BackColor = backColor;
				((TreeView)_widget).ExpandAll();
			}

			// Registration keeps this Node referenced by the element until Dispose removes it.
			if (_element is Observable) ((Observable)_element).AddObserver(this);
		}

		/// <summary>
		/// alters the color
		/// </summary>
		/// <param name="foreColor">the fore color to set to</param>
		/// <param name="backColor">the back color to set to</param>
		public void ChangeColor(Color foreColor, Color backColor) {
			_foreColor = foreColor;
			_backColor = backColor;
			_treeNode.ForeColor = foreColor;
			_treeNode.BackColor = backColor;
		}
		/// <summary>
		/// The fore color is left as it was.
		/// </summary>
		public void ChangeBackColor(Color backColor) {
			_treeNode.BackColor = backColor;
			_backColor = backColor;
		}

		/// <summary>
		/// alters the text
		/// </summary>
		/// <param name="text">the text to set to</param>
		public void ChangeText(string text) {
			_treeNode.Text = text;
		}


		/// <summary>
		/// handles notification
		/// </summary>
		/// <param name="observable">the observable to notify</param>
		/// <param name="arg">the argument of the notification</param>
		/// <param name="reference">the reference of the notification</param>
		public void Update(Observable observable, Object arg, Object reference) {
			if (_observer == null) return;
			// The original reference is replaced by this Node, so the observer learns which tree
			// entry was notified.
			_observer.Update(observable, arg, this);
		}

		// getters & setters

		public Object GetElement() {return _element;}
		public Color GetForeColor() {return _foreColor;}
		public Color GetBackColor() {return _backColor;}

		public override string ToString() { return _element.ToString(); }

		public void Dispose() {
			if (_element is Observable) ((Observable)_element).DeleteObserver(this);

			if (_widget is Node) {
				((Node)_widget)._treeNode.Nodes.Remove(_treeNode);
			} else if (_widget is TreeNode) {
				((TreeNode)_widget).Nodes.Remove(_treeNode);
			} else if (_widget is TreeView) {
				((TreeView)_widget).Nodes.Remove(_treeNode);
			}
		}
	}
}
