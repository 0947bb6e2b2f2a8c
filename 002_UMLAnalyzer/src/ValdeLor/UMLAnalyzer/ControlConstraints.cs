using System;
using System.Windows.Forms;
using System.Drawing;
using ValdeLor.Collections;

namespace ValdeLor.UMLAnalyzer
{
	/// <summary>
	/// Obervers Constraint with a TreeView and details in a RichTextBox
	/// </summary>
	public class ControlConstraints : ControlListDetails
	{
		/// <summary>
		/// This is a singleton instance
		/// </summary>
		public static ControlConstraints _self = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public ControlConstraints() : base("Constraint Instances", "Details")
		{
			// become observer
			Constraint.newInstance.AddObserver(this);

			// remember itself
			_self = this;
		}

		public Boolean _drawDetails = true;

		/// <summary>
		/// @see Observer
		/// </summary>
		public override void Draw(Observable observable, Object arg, Node node)
		{
			// check that argument is correct (cursor is on a constraint)
			if (observable is Constraint)
			{
				// cast
				Constraint c = observable as Constraint;

				// if no node (only first time - or when no constraint is selected)
				if (node == null)
				{
					// create new node (with this as observer)
					node = new Node(_list, this, c, c.GetColor(), c.GetBackColor());

					// log this!
					ControlLog.addToLog(this.ToString(), "new constraint instance " + c);
				}
				else
				{
					// in case node has been removed from tree?
					if(c._disposed)
					{
						// A disposed constraint has its tree node disposed instead of updated.
						// base.Draw below is still called with that node.
						node.Dispose();
						ControlLog.addToLog(this.ToString(), "disposed constraint instance " + c);
					}
					else
					{
						// else update node (text and default colors)
						node.ChangeColor(c.GetColor(), c.GetBackColor());

						// log this!
						ControlLog.addToLog(this.ToString(), "modified constraint instance " + c);

						// changed selected marker
						if (c.GetSelected())
							node.ChangeText("==> " + c.ToString());
						else
							node.ChangeText(c.ToString());
					}
				}

				// call base class
				base.Draw(observable, arg, node);
			}
		}

		/// <summary>
		/// Rebuilds the whole detail tree for the selected constraint on every call. Every path
		/// must reach EndUpdate, or the tree stays frozen.
		/// </summary>
		public override void DrawDetails()
		{
			// do nothing while drawing the details
			_details.BeginUpdate();

			// remove all items from the list
			_details.Nodes.Clear();

			// check that something is selected
			if (_list.SelectedNode != null)
			{
				// get the selected node
				Node searchNode = (Node) _list.SelectedNode.Tag;

				// cast the element as a constraint
				Constraint constraint = (Constraint) searchNode.GetElement();

				// create the main details node
				Node overviewNode = new Node(_details, "Overview", Color.Black, Color.White);

				// add name node
				Node constraintNameNode =
					new Node(overviewNode, "Name = " + constraint.GetName(),
					Color.Black, Color.White);

				// add status node
				Node constraintStatusNode =
					new Node(overviewNode, "Validation Result = " + constraint.ValidationResult,
					Color.Black, Color.White);

				// create the main details node
				Node constraintDefinitionNode = new Node(_details, "Constraint Type",
					Color.Black, Color.White);
				// Unlike the label nodes above, this child carries the constraint definition
				// object itself.
				new Node (constraintDefinitionNode, searchNode, constraint.GetConstraintDefinition(),
					Color.Black, Color.White);

				// create scope constraints
				Node constraintScopesNode = new Node(
					_details, "" +
					(constraint.GetScopeElements().Size()) + " Scope Elements",
					Color.Black, Color.White);
				foreach(ScopeElement se in constraint.GetScopeElements())
				{
					// define colors
					Color c = Color.White;
					// Usage is judged against this single constraint, so the colour shows how the
					// scope element fares for it alone. ControlScopeElements passes null instead.
					switch(se.GetUsage(new Set().Including(constraint)))
					{
						case ScopeElementUsageEnum.ConsistenciesOnly: c = Preferences.ColorBetter; break;
						case ScopeElementUsageEnum.InconsistenciesOnly: c = Preferences.ColorWorse; break;
						case ScopeElementUsageEnum.ConsistenciesAndInconsistencies: c = Color.LightYellow; break;
						// Unused elements are light blue here but light gray in the scope element
						// view.
						case ScopeElementUsageEnum.NotUsed: c = Color.LightBlue; break;
						default: break;
					}
					Node scopeElementNode = new Node(constraintScopesNode, searchNode, se,
						Color.Black, c);
					foreach (ScopeElement reverseScopeElement in se.getReverseScopeElements())
					{
						new Node(scopeElementNode, searchNode, reverseScopeElement,
							Color.Black, Color.White);
					}
				}

				// create all affected constraints (forward and reverse constraints)
				Bag bag = constraint.GetForwardAndReverseScopeConstraints();

				// get the set of constraints in the bag
				Set allAffectedConstraints = bag.ToSet();

				// get the set of all forward and reverse scope elements
				Set allAffectedScopeElements = constraint.GetForwardAndReverseScopeElements();

				// The bag can hold a constraint more than once. The set taken from it lists each
				// constraint once, so the count in this label matches the children added below.
				Node affectedFullConstraintsNode = new Node(
					_details, "" +
					(allAffectedConstraints.Size()) + " Affected (Forward and Reverse) Constraint Instances",
					Color.Black, Color.White);
				foreach (Constraint c1 in allAffectedConstraints)
				{
					Node affectedFullConstraintNode = new Node(
						affectedFullConstraintsNode, this, c1,
						Color.Black, Color.White);
					// Under each affected constraint, only the scope elements it shares with the
					// selected constraint's forward and reverse scope elements are listed.
					foreach (ScopeElement s in c1.GetForwardAndReverseScopeElements().Intersection(allAffectedScopeElements))
					{
						new Node(affectedFullConstraintNode, this, s,
							Color.Black, Color.White);
					}
				}
			}

			_details.EndUpdate();
		}

		/// <summary>
		/// Short name
		/// </summary>
		public override String ToString()
		{
			// Also used as the source name for ControlLog entries.
			return "ConstraintsView";
		}
	}
}
