/*
 * Polls the design tool's selection once a second and, only when it differs from the last one
 * seen, relists the selected model elements. Selecting one of them shows its scope elements, with
 * each scope element's constraints underneath drawn in that constraint's color. The poll holds the
 * MElement._mbase lock for the whole read and redraw.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValdeLor.Collections;
using UML13;

namespace ValdeLor.UMLAnalyzer
{
	/// <summary>
	/// Shows the model elements selected in Rose with their scope elements and constraints
	/// </summary>
	public class ControlSelectedModelElements : ControlListDetails
	{
		private Set _selectedElements = new Set();
		private Timer _timer = new Timer();

		/// <summary>
		/// Constructor
		/// </summary>
		public ControlSelectedModelElements() : base("Selected Model Elements", "Details")
		{
			_timer.Interval = 1000;
			_timer.Tick += new EventHandler(_timer_Tick);
			_timer.Start();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) _timer.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Redraws the list when the selection in Rose has changed
		/// </summary>
		private void _timer_Tick(object sender, EventArgs e)
		{
			// Skips the poll while hidden or before a model base exists, without taking the lock.
			if (!Visible || MElement._mbase == null) return;

			MElement._mbase.Lock(-1);
			try
			{
				Set selectedElements = MElement._mbase.getSelectedElementsFromDesignTool();
				// An unchanged selection ends the tick here; finally still releases the lock.
				if (selectedElements.Equals(_selectedElements)) return;

				_selectedElements = selectedElements.ToSet();
				_list.BeginUpdate();
				// Rebuilt from scratch; each node reads type name, a space and the element, e.g.
				// "MClass Item".
				_list.Nodes.Clear();
				foreach (object element in _selectedElements)
					new Node(_list, element, Color.Black, Color.White).ChangeText(element.GetType().Name + " " + element);
				_list.EndUpdate();
				DrawDetails();
			}
			catch (Exception ex)
			{
				// The timer stays stopped after an error, so the message box is not repeated every
				// second.
				_timer.Stop();
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				MElement._mbase.Unlock();
			}
		}

		public override void DrawDetails()
		{
			_details.BeginUpdate();
			_details.Nodes.Clear();

			if (_list.SelectedNode != null)
			{
				Set scopeElements = ScopeElement.findAll(((Node)_list.SelectedNode.Tag).GetElement(), null);
				// The header counts the scope elements, e.g. "7 Scope Elements".
				Node scopeElementsNode = new Node(_details, "" + scopeElements.Size() + " Scope Elements", Color.Black, Color.White);
				foreach (ScopeElement scopeElement in scopeElements)
				{
					Node scopeElementNode = new Node(scopeElementsNode, scopeElement, Color.Black, Color.White);
					foreach (Constraint constraint in scopeElement.GetConstraints())
						new Node(scopeElementNode, constraint, constraint.GetColor(), Color.White);
				}
			}

			_details.EndUpdate();
		}

		/// <summary>
		/// Short name
		/// </summary>
		public override String ToString()
		{
			return "SelectedModelElementsView";
		}
	}
}
