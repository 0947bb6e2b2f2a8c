/*
 * Represents one candidate value for an ambiguity location. Constructing a choice adds it to its
 * location's choice lists, links it to the matching choice values and records it in a static table
 * under its number. Determinations tie the choice to constraints. Invalidate withdraws the choice:
 * it marks its still-valid determinations invalid, queues their constraints as dirty, passes the
 * change to its choice values and then runs the constraint ambiguity check. Validity and
 * determinations stay set until Reset or ResetAllChoices clears them.
 */
using System.Collections;
using ValdeLor.Collections;
using UML13;

namespace ValdeLor.UMLAnalyzer
{
	public class AmbiguityChoice
	{
		AmbiguityLocation _location = null;
		Set _determinations = new Set();
		object _value = null;
		Set _choiceValues = new Set();
		bool _isValid = true;
		object _reason = null;
		/// <summary>
		/// Shared by all instances and starting at 1; nothing here lowers it, so each choice gets a
		/// distinct number.
		/// </summary>
		static int _currentAmbiguityChoicesNumber = 1;
		int _number = 0;
		/// <summary>
		/// Keyed by the number as text, so choice 7 is stored under "7", the form FindChoiceWithID
		/// looks up.
		/// </summary>
		static Hashtable _choices = new Hashtable();
		
		public AmbiguityChoice(AmbiguityLocation location,object value)
		{
			_number = _currentAmbiguityChoicesNumber++;
			_location = location;
			_location._availableChoices.Insert(this);
			_location._choices.Insert(this);
			_value = value;
			if (_value is Collection)
			{ // we have a sequence or a set - the way we encapsulate this into choices here requires us to look at every
			  // available combination instead of the specific value provided
				foreach (var item in (Collection) _value)
				{
					// Items with no matching choice value are skipped and give this choice no link
					// for that item.
					AmbiguityChoiceValue choiceValue = _location.FindChoiceValue(item);
					if (choiceValue != null) choiceValue.AddChoice(this);
				}
			}
			else
				_location.FindChoiceValue(_value).AddChoice(this);
			_choices[""+_number] = this;
		}
		
		public static AmbiguityChoice FindChoiceWithID(string id)
		{
			return (AmbiguityChoice) _choices[id];
		}
		
		public static Set GetAllAmbiguityChoices()
		{ // must clone this set because it will be modified (this function is only for external use)
			return new Set(_choices.Values);
		}
		
		public static Set GetAllValidChoices()
		{
			var set = new Set();
			foreach (AmbiguityChoice choice in _choices.Values) if (choice.GetIsValid()) set.Insert(choice);
			return set;
		}
		
		public static Set GetAllInvalidChoices()
		{
			var set = new Set();
			foreach (AmbiguityChoice choice in _choices.Values) if (!choice.GetIsValid()) set.Insert(choice);
			return set;
		}
		
		public static void ResetAllChoices()
		{
			// Reset is called by name on each choice in a copy of the table's values.
			new Set(_choices.Values).Invoke("Reset");
		}
		
		public void Reset()
		{
			_isValid = true;
			_determinations = new Set();
		}
		
		public void Dispose()
		{
			_location = null;
			_isValid = true;
			_determinations = new Set();
		}
		
		public void ReplaceAmbiguity()
		{
			_location.ReplaceAmbiguity(this);
		}
		
		public void ReinstateAmbiguity()
		{
			_location.ReinstateAmbiguity();
		}

		public Set GetChoiceValues()
		{
			return _choiceValues;
		}
		
		public void AddChoiceValue(AmbiguityChoiceValue choiceValue)
		{
			if (_choiceValues.Insert(choiceValue)) choiceValue.AddChoice(this);
		}
		
		public object GetReason()
		{
			return _reason;
		}
		
		public Set GetDeterminations()
		{
			return _determinations;
		}
		
		public void AddDetermination(AmbiguityDetermination determination)
		{
			_determinations.Insert(determination);
		}
		
		public void RemoveDetermination(AmbiguityDetermination determination)
		{
			_determinations.Remove(determination);
		}
		
		public Set GetReverseChoices()
		{
			var set = new Set();
			// Gathers the choices attached to the reverse side of each choice value. Choice values
			// without a reverse add nothing.
			foreach (AmbiguityChoiceValue choiceValue in _choiceValues) if (choiceValue.GetReverseChoiceValue() != null) set.InsertAll(choiceValue.GetReverseChoiceValue().GetChoices());
			return set;
		}
		
		public Set GetReverseLocations()
		{
			var set = new Set();
			foreach (AmbiguityChoiceValue choiceValue in _choiceValues)
			{
				if (choiceValue.GetReverseChoiceValue() != null)
				{
					foreach (AmbiguityChoice choice in choiceValue.GetReverseChoiceValue().GetChoices())
					{
						set.Insert(choice.GetLocation());
					}
				}
			}
			return set;
		}
		
		public Set GetConstraintsSL()
		{
			var set = new Set();
			foreach (AmbiguityDetermination determination in _determinations) set.Insert(determination.GetConstraint());
			return set;
		}
		
		public bool IsUsed()
		{
			return _determinations.Size() > 0;
		}
		
		public bool GetIsValid()
		{
			return _isValid;
		}
		
		public void Invalidate(object reason)
		{ // a set of inferences has been invalidated, and now this choice is no longer an option
			// Makes repeated calls harmless: the first reason is kept, and later calls do not run
			// the ambiguity check again.
			if (!_isValid) return;
			Log.AddLogD("Eliminate Choice " + this);
			Log.IncrementIndent();
			_isValid = false;
			_reason = reason;
			_location._availableChoices.Remove(this);
			foreach (AmbiguityDetermination determination in _determinations)
			{
				// Only determinations that are still valid are switched off, so each constraint
				// drops a given positive determination once.
				if (determination.GetIsValid())
				{
					determination._isValid = false;
					determination.GetConstraint().RemovePositiveDetermination(determination);
					Constraint._dirtyConstraints.Insert(determination.GetConstraint());
				}
			}
			foreach (AmbiguityChoiceValue choiceValue in _choiceValues) choiceValue.Invalidate(this);
			// Runs last, after every affected constraint has been queued as dirty and every choice
			// value has been told.
			Constraint.CheckAmbiguity();
			Log.DecrementIndent();
		}
		
		public AmbiguityLocation GetLocation()
		{
			return _location;
		}
		
		public object GetValue()
		{
			return _value;
		}
		
		public int GetNumber()
		{
			return _number;
		}
		
		public override string ToString()
		{
			// Ambiguity handling is turned off while the text is built and restored in finally,
			// even if formatting throws. The result looks like "AC3:null".
			bool flag = MElement._ambiguityEnabled;
			MElement._ambiguityEnabled = false;
			try
			{
				if (_value == null) return "AC" + _location.getNumber() + ":null";
				return "AC" + _location.getNumber() + ":" + _value;
			}
			finally
			{
				MElement._ambiguityEnabled = flag;
			}
		}
	}
}
