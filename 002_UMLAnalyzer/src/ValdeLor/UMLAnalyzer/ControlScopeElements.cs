using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using UML13;

namespace ValdeLor.UMLAnalyzer
{
	/// <summary>
	/// Obervers ScopeElements with a TreeView and details in a RichTextBox
	/// </summary>
	public class ControlScopeElements : ControlListDetails
	{
		/// <summary>
		/// This is a singleton instance
		/// </summary>
		public static ControlScopeElements _self = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public ControlScopeElements() : base("Scope Elements", "Details")
		{
			// become observer
			ScopeElement.newInstance.AddObserver(this);

			// remember itself
			_self = this;
		}

		/// <summary>
		/// @see Observer
		/// </summary>
		///
		public override void Draw(Observable observable, Object arg, Node node)
		{
            // check that argument is correct (cursor is on a scope element)
            if (observable is ScopeElement)
            {
                // cast
                ScopeElement se = observable as ScopeElement;

                // define colors
                Color c = Color.Black;
                Color b = Color.White;
                // No constraint set is passed here, unlike the constraint view, which restricts
                // usage to one constraint.
                switch (se.GetUsage(null))
                {
                    case ScopeElementUsageEnum.ConsistenciesOnly: b = Preferences.ColorBetter; break;
                    case ScopeElementUsageEnum.InconsistenciesOnly: b = Preferences.ColorWorse; break;
                    case ScopeElementUsageEnum.ConsistenciesAndInconsistencies: b = Color.LightYellow; break;
                    case ScopeElementUsageEnum.NotUsed: b = Color.LightGray; break;
                    default: break;
                }

                // if no node (only first time - or when no scope element is selected)
                if (node == null)
                {
                    // create new node (with this as observer)
                    node = new Node(_list, this, se, c, b);
                }
                else
                {
                    // in case node has been removed from tree?
                    if (se == null)
                    {
                        node.Dispose();
                    }
                    else
                    {
                        // else update node (text and default colors)
                        if (se.GetSelected())
                            node.ChangeText("==> " + se.ToString());
                        else
                            node.ChangeText(se.ToString());

                        // change color
                        node.ChangeColor(c, b);
                    }
                }

                // call base class
                base.Draw(observable, arg, node);
            }
        }

        /// <summary>
        /// Rebuilds the details for the selected scope element on every call. It shows the
        /// element's constraints, its reverse scope elements with their constraints, and the
        /// choices for changing the element's field. BeginUpdate and EndUpdate must stay paired.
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

                // cast the element as a scope element
                ScopeElement scopeElement = (ScopeElement) searchNode.GetElement();

                // create the main details node
                Node overviewNode = new Node(_details, "Overview", Color.Black, Color.White);

                // add name node
                Node scopeElementNameNode =
                    new Node(overviewNode, "Name = " + scopeElement.ToString(),
                        Color.Black, Color.White);

                // create a forward and reverse scope element and reverse scope element constraint collection
                ValdeLor.Collections.Set forwardAndReverseScopeConstraints = new ValdeLor.Collections.Set();

                // Add all reverse and forward constraints instances
                Node scopeElementConstraintsNode = new Node(
                    _details, "" + (scopeElement.GetConstraints()).Size() + " Constraint Instances",
                        Color.Black, Color.White);
                // Constraints are collected into the set as they are listed, and the reverse scope
                // elements' constraints are added below.
                foreach (Constraint c in scopeElement.GetConstraints())
                {
                    // create node
                    forwardAndReverseScopeConstraints.Insert(c);
                    new Node(scopeElementConstraintsNode, searchNode, c,
                        Color.Black, Color.White);
                }

                // Each reverse scope element gets its own node, with that element's constraints
                // nested under it.
                Node reverseScopeElementsNode = new Node(_details, "" +
                        scopeElement.getReverseScopeElements().Size() + " Reverse Scope Elements",
                        Color.Black, Color.White);

                foreach (ScopeElement reverseScopeElement in scopeElement.getReverseScopeElements())
                {
                    // create node
                    Node reverseScopeElementNode = new Node(reverseScopeElementsNode, searchNode, reverseScopeElement,
                        Color.Black, Color.White);

                    foreach (Constraint c in reverseScopeElement.GetConstraints())
                    {
                        // insert into set
                        forwardAndReverseScopeConstraints.Insert(c);
                        new Node(reverseScopeElementNode, searchNode, c,
                            Color.Black, Color.White);
                    }
                }

                // clean log
                Log.Clear();

                // start ambiguity resolution
                Node autofixNode = new Node(
                    _details, "Choices for Changing/Fixing: " + scopeElement.ToString(),
                        Color.Black, Color.White);

                // get field (using reverse ModelElementAndField)
                FieldInfo field = ModelElementAndField.GetFieldAndReverseField(
                     scopeElement.getElement().GetType(), scopeElement.getField()).GetField();

                // Unchangeable or undefined fields have no choices. Each of these cases is shown
                // as a single red node instead, and drawing continues to EndUpdate.
                try
                {
                    // get or create ambiguity
                    Ambiguity ambiguity = Ambiguity.GetOrCreateAmbiguity(
                        scopeElement.getElement(), field,
                        AmbiguityChoiceGenerator.Generate(
                        scopeElement.getElement(), field));

                    // validate all constraints to create run-time consistency information
                    ambiguity.Reset();

                    // create set of affected scopeElements
                    ValdeLor.Collections.Set scopeElements = new ValdeLor.Collections.Set();

                    // First pass: validating each constraint at the ambiguity's location fills its
                    // dirty reverse locations. These are gathered so their constraints can be
                    // validated again.
                    foreach (Constraint constraint in ambiguity.GetLocation().GetScopeElement().GetConstraints())
                    {
                        // validate to update all dirt reverse scope element lists
                        constraint.ValidateWithAmbiguity(new ValdeLor.Collections.Sequence());

                        // add scope elements
                        scopeElements.InsertAll(constraint.GetDirtyReverseLocations());
                    }

                    // check all scope elements
                    foreach (AmbiguityLocation loc in scopeElements)
                    {
                        // Second pass: this must run after the first, because these validations
                        // read the dirty reverse lists the first pass filled.
                        foreach (Constraint constraint in loc.GetScopeElement().GetConstraints())

                        {
                            // validate again to use update dirt reverse scope element lists
                            constraint.ValidateWithAmbiguity(new ValdeLor.Collections.Sequence());
                        }
                    }

                    // create new node
                    foreach (AmbiguityChoice ambiguityAlternative in ambiguity.GetLocation().GetAllChoices())
                    {
                        // create node for the alternatives
                        // define colors
                        bool available = ambiguity.GetLocation().GetAvailableChoices().Contains(ambiguityAlternative);
                        // A choice whose value equals the location's original value represents
                        // leaving the field as it is.
                        bool notchange = ambiguityAlternative.GetLocation().GetOriginalValue().Equals(ambiguityAlternative.GetValue());
                        // Background: green if the choice is still available, coral if not. Text:
                        // white for the unchanged value, black for an actual change.
                        Color cx = available ? Color.LawnGreen : Color.LightCoral;
                        Color cy = notchange ? Color.White : Color.Black;

                        Node autofixAlternativeNode = new Node(
                            autofixNode, searchNode, ambiguityAlternative.GetValue(),
                                cy, cx);

                        foreach (Constraint c in ambiguityAlternative.GetConstraintsSL())
                        {
                            // Labels show the constraint name, then its present result ("C->" or
                            // "I->"). They end in "I" when this constraint is the choice's
                            // recorded reason and in "C" otherwise, for example "C01 C->I".
                            string b = (c.ValidationResult == ValidationResultEnum.CONSISTENT) ? " C->" : " I->";
                            // Only the constraint recorded as the reason gets the coral
                            // background.
                            if (ambiguityAlternative.GetReason() == c)
                                new Node(autofixAlternativeNode, searchNode, c.GetName() + b + "I",
                                    Color.Black, Color.LightCoral);
                            else
                                new Node(autofixAlternativeNode, searchNode, c.GetName() + b + "C",
                                    Color.Black, Color.White);
                        }

                        // are there reverse choices?
                        foreach (AmbiguityChoiceValue choiceValue in ambiguityAlternative.GetChoiceValues())
                        {
                            // error checking
                            if ((choiceValue.GetReverseChoiceValue() == null) ||
                                (choiceValue.GetReverseChoiceValue().GetChoices().Size() <= 0))
                                continue;

                            // create node
                            Node autofixAlternativeChoiceValuesNode = new Node(
                                autofixNode, "Reverse Constriants", Color.Black, Color.White);

                            // iterate
                            foreach (AmbiguityChoice reverseAmbiguityAlternatives in choiceValue.GetReverseChoiceValue().GetChoices())
                            {
                                // create node for the alternatives
                                // define colors
                                bool reverseAvailable = reverseAmbiguityAlternatives.GetLocation().GetAvailableChoices().Contains(reverseAmbiguityAlternatives);
                                // Reverse choices use the same availability and unchanged-value
                                // colouring as the direct choices above.
                                bool reverseNotchange = reverseAmbiguityAlternatives.GetLocation().GetOriginalValue().Equals(reverseAmbiguityAlternatives.GetValue());
                                Color rx = reverseAvailable ? Color.LawnGreen : Color.LightCoral;
                                Color ry = reverseNotchange ? Color.White : Color.Black;
                                Node autofixAlternativeChoiceValueAlternativesNode = new Node(
                                    autofixAlternativeChoiceValuesNode, searchNode, reverseAmbiguityAlternatives.GetValue(),
                                        ry, rx);
                                foreach (Constraint c in reverseAmbiguityAlternatives.GetConstraintsSL())
                                {
                                    string b = (c.ValidationResult == ValidationResultEnum.CONSISTENT) ? " C->" : " I->";
                                    if (reverseAmbiguityAlternatives.GetReason() == c)
                                        new Node(autofixAlternativeChoiceValueAlternativesNode, searchNode, c.GetName() + b + "I",
                                            Color.Black, Color.LightCoral);
                                    else
                                        new Node(autofixAlternativeChoiceValueAlternativesNode, searchNode, c.GetName() + b + "C",
                                            Color.Black, Color.White);
                                }
                            }
                        }
                    }

                    // end ambiguity resolution
                    ambiguity.Dispose();
                }
                catch (UnchangeableModelElementFieldException)
                {
                    // create node
                    Node autofixAlternativeNode = new Node(
                        autofixNode, "unchangeable", Color.Red, Color.White);
                }
                catch (UndefinedModelElementFieldException)
                {
                    // create node
                    Node autofixAlternativeNode = new Node(
                        autofixNode, "undefined", Color.Red, Color.White);
                }

                ((MElement) MElement._mbase).getAllElements();
            }

            // Reached both after normal drawing and after either caught exception, since both are
            // handled inside the block above.
            _details.EndUpdate();
        }

		/// <summary>
		/// Short name
		/// </summary>
		public override String ToString()
		{
			// Used as a short display name for this view.
			return "ScopeElementsView";
		}
	}
}
