/*
 * Shows constraint definitions in a list next to a details pane. The control observes
 * ConstraintDefinition.newInstance. Draw creates or renames a list node for each definition it is
 * given, and DrawDetails fills the pane for the selected node with the definition's name,
 * description and constraint instances, each coloured by its validation result.
 */
using System.Drawing;
using ValdeLor.Collections;

namespace ValdeLor.UMLAnalyzer
{
	///
	/// UML constraint editor
	///
	public class ControlConstraintDefinitions : ControlListDetails
	{
        #region Constructor

        /// Default Constructor
        public ControlConstraintDefinitions()
            : base("Constraint Types",
			       "Details")
        {
            // Subscribes this control to creation notifications for constraint definitions.
            ConstraintDefinition.newInstance.AddObserver(this);
            // Each constructed control replaces the static reference, so _self points to the
            // latest one.
            _self = this;
        }
		
		/// Draw view
		public override void Draw(Observable observable, object arg, Node node)
		{
            if (observable is ConstraintDefinition)
			{
			    ConstraintDefinition constraintDefinition = observable as ConstraintDefinition;
			
			    // Create or find constraintDefinition node
			    if (node == null) node = new Node(_list, this, constraintDefinition, Color.Black, Color.White);
			    // Check if Object is still alive
			    else if (constraintDefinition == null)
			        node.Dispose();
			    else
			    { // Update name if changed
			        // An existing node only has its text refreshed from the definition's current
			        // string form.
			        node.ChangeText(constraintDefinition.ToString());
                }

			    // Add children node recursively
			    base.Draw(observable, arg, node);
			}
		}

        /// Draw details
        public override void DrawDetails()
        {
            // BeginUpdate and EndUpdate bracket the rebuild so the tree is not repainted for each
            // added node.
            _details.BeginUpdate();
            _details.Nodes.Clear();

            // With nothing selected, the pane is left empty after clearing.
            if (_list.SelectedNode != null)
            {
                Node node = (Node)_list.SelectedNode.Tag;
 	            ConstraintDefinition constraintDefinition = (ConstraintDefinition)node.GetElement();

                // Overview
                Node overview = new Node(_details, "Overview", Color.Black, Color.White);
                new Node(overview, "Name = " + constraintDefinition.GetName(), Color.Black, Color.White);
                new Node(overview, "Description = " + constraintDefinition.GetDescription(), Color.Black, Color.White);

                // Constraints
                Node constraints = new Node(_details, "" + constraintDefinition.GetConstraints().Size() + " Constraint Instances", Color.Black, Color.White);
                // Each instance is listed with the colour of its current validation result, under
                // a heading that shows how many there are.
                foreach (Constraint constraint in constraintDefinition.GetConstraints())
                    new Node(constraints, node, constraint, constraint.GetColor(), Color.White);
            }

            _details.EndUpdate();
        }

		public void clear()
		{
		}
		
		/// Return string representation of constraint definitions view
		public override string ToString()
		{
		    return "ConstraintDefinitionsView";
		}
		
		#endregion
		// Class attributes
		public static ControlConstraintDefinitions _self = null;
	}	
}
