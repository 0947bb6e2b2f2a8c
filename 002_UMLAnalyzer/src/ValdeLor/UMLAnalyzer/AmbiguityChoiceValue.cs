namespace ValdeLor.UMLAnalyzer
{
	using ValdeLor.Collections;

	/// <summary>
	/// A choice value defines a value to be inserted in an field object. Therefore
	/// the object is given together with a field (attribute or method(!)).
	/// </summary>
	public class AmbiguityChoiceValue {
		private ChoiceValueStyle _style;
		private object _value = null;
		private Set _choices = new Set(); /* Choice */
		private Set _validChoices = new Set(); /* Choice */
		private AmbiguityChoiceValue _reverseChoiceValue = null;
		private bool _isValid = true;

		/// <summary>
		/// creates new choice
		/// </summary>
		public AmbiguityChoiceValue(object value, AmbiguityChoiceValue reverseChoiceValue, ChoiceValueStyle style) {
			_value = value;
			_style = style;
			_reverseChoiceValue = reverseChoiceValue;
			// Linking is mutual and overwrites any earlier partner of reverseChoiceValue.
			if (reverseChoiceValue != null)
				reverseChoiceValue._reverseChoiceValue = this;
		}

		/// <summary>
		/// Add ChoiceValue to Choice and Choice to ChoiceValue
		/// </summary>
		/// <param name="choice">the Choice to add</param>
		public void AddChoice(AmbiguityChoice choice) {
			// Insert reports whether the choice was new, so a duplicate is neither linked back nor
			// counted again as valid.
			if (_choices.Insert(choice)) {
				choice.AddChoiceValue(this);
				_validChoices.Insert(choice);
			}
		}

		// getters & setters
		public Set GetChoices() {return _choices;}
		public bool GetIsValid() {return _isValid;}
		public AmbiguityChoiceValue GetReverseChoiceValue() {return _reverseChoiceValue;}
		public object GetValue() {return _value;}

		//
		// functionality
		//

		public void Invalidate(AmbiguityChoice choice) {
			if (!_isValid) return;

			// The value turns invalid only when its last valid choice is removed. Nothing shown
			// sets it valid again.
			if (_validChoices.Remove(choice) && (_validChoices.Size() == 0)) {
				_isValid = false;
				Log.AddLogD("Choice Value " + this + " is no longer used in any choice");
				Log.IncrementIndent();
				if (_reverseChoiceValue != null) {
					foreach(AmbiguityChoice _c in _reverseChoiceValue._choices) {
						Log.AddLogD("Reverse Choice Value exploration");
						Log.IncrementIndent();
						_c.Invalidate(choice.GetReason());
						Log.DecrementIndent();
					}
					// The partner is marked invalid directly, without its own Invalidate, so its
					// _validChoices set is left unchanged.
					_reverseChoiceValue._isValid = false;
				}
				Log.DecrementIndent();
			}
		}

		// info printing
		public override string ToString() {
			if (_value == null) return "null";
			else return _value.GetType().Name + " " + _value.ToString();
		}
	}
}
