namespace ValdeLor.UMLAnalyzer
{
	using ValdeLor.Collections;

	/// <summary>
	/// This links one constraint with a sequence of choices, registering itself on each choice and
	/// on the constraint.
	/// </summary>
	public class AmbiguityDetermination {
		private Sequence _choices = new Sequence(); /* Choice */
		private Sequence _locations = new Sequence(); /* Location */
		private Constraint _constraint = null; /* Constraint */
		public bool _isValid = false;
		private bool _wasValid = false;

		/// <summary>
		/// creates ambiguity generator with choices
		/// </summary>
		/// <param name="constraint">the constraint belonging to the determination</param>
		/// <param name="choices">the choices for the determination</param>
		/// <param name="isValid">flag to be initialized with true, if the ambiguity is valid</param>
		public AmbiguityDetermination(Constraint constraint, Sequence choices, bool isValid) {
			_constraint = constraint;
			_isValid = isValid;
			// _wasValid keeps the initial validity, while the public _isValid may be changed
			// later.
			_wasValid = isValid;

			// add AmbiguityDetermination to Choice and Choice to AmbiguityDetermination
			foreach(AmbiguityChoice choice in choices) {
				choice.AddDetermination(this);
				_choices.Insert(choice);
				// _locations holds one entry per choice, in the same order as _choices.
				_locations.Insert(choice.GetLocation());
			}
			// add Constraint to AmbiguityDetermination and AmbiguityDetermination to Constraint
			constraint.AddDetermination(this);
		}

		/// <summary>
		/// Deletes determination from all objects on which it was defined 
		/// (GetIsValid() returns false after successful call)
		/// </summary>
		public void Dispose() {
			// delete Choice from Ambiguity and Ambiguity from Choice
			foreach(AmbiguityChoice choice in _choices) {
				choice.RemoveDetermination(this);
			}
			// After Dispose, _choices and _constraint are null. ToString must then be called with
			// returnChoices and returnConstraint both false.
			_choices = null;

			_constraint = null;

			// reset internals
			_isValid = false;
			_wasValid = false;
		}

		public override string ToString() {
			return ToString(true, true, true);
		}

		public string ToString(bool returnIsValid, bool returnChoices, bool returnConstraint) {
			string text = "";

			if (returnIsValid) 
				text += _isValid ? "TRUE  = " : "FALSE =";

			if (returnChoices)
				text += _choices.ToString("[ "," <=> "," ]");

			if (returnConstraint)
				text += _constraint.ToString();

			return text;
		}

		// getters & setters
		public Sequence GetChoices() {return _choices;}
		public Sequence GetLocations() {return _locations;}
		public Constraint GetConstraint() {return _constraint;}
		public bool GetIsValid() {return _isValid;}
		public bool GetWasValid() {return _wasValid;}
	}
}
