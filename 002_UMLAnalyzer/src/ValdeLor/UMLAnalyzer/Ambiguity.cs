using UML13;
using System;
using System.Reflection;
using ValdeLor.Collections;

namespace ValdeLor.UMLAnalyzer
{
	/// <summary>
	/// An ambiguity defines a location whose value belongs to a given set of possibly
	/// incorrect (or at least unconfirmed) values. This ambiguity also possess a name.
	/// </summary>
	public class Ambiguity
	{
		private AmbiguityLocation _location = null; /* Location */
		private Set _reverseLocations = new Set(); /* AmbiguityLocation */
		private object _modelElement = null; /* ModelElement */
		private FieldInfo _field = null;
		private int _number = -1;
		private bool _inactive = false;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="modelElement">the model element for ambiguity</param>
		/// <param name="field">the field for the ambiguity</param>
		/// <param name="values">the set of possible values for the field</param>
		public Ambiguity(object modelElement, FieldInfo field, Sequence values) {
			// The warning dialog is modal and construction carries on after it is closed.
			if (!MElement._caching) {
				/* no caching active */
				new WinMsgBoxDlg("WARNING","FieldInfo value for " + field.Name + " element of " + modelElement.ToString() + " is undefined. Enable Full Caching").ShowDialog();
			}

			_modelElement = modelElement;
			_field = field;
			_location = AmbiguityLocation.GetOrCreateLocation(_modelElement, field);
			// add original value to the ambiguous set as well if not already in
			if (!values.Contains(_location.GetOriginalValue()))
				values.Insert(_location.GetOriginalValue());
			// make ambiguity choice values from values
			Sequence newValues = new Sequence();
			// The values now include the location's original value. Each becomes a Complete choice
			// value registered at the location. A collection value throws partway through, after
			// earlier values were already added to the location.
			foreach (object value in values) {
				if (value is Collection)
					throw new Exception("we currently cannot define collection choices");

				AmbiguityChoiceValue acv = new AmbiguityChoiceValue(value, null, ChoiceValueStyle.Complete);
				newValues.Insert(acv);
				_location.AddChoiceValue(acv);
			}

			//
			// Reverse Location:
			// For non reverse fields, we do not have a reverse location possibility
			//
			if (_location.GetReverseField() != null) {
				// Only non-null values get a reverse location, since the reverse field lives on
				// the value object. Its PartialOptional choice value points back to modelElement
				// and is linked both ways with acv.
				foreach(AmbiguityChoiceValue acv in newValues) {
					if (acv.GetValue() != null) {
						AmbiguityLocation alocation = AmbiguityLocation.GetOrCreateLocation(acv.GetValue(), _location.GetReverseField());
						AmbiguityChoiceValue accv = new AmbiguityChoiceValue(modelElement, acv, ChoiceValueStyle.PartialOptional);
						alocation.AddChoiceValue(accv);
						_reverseLocations.Insert(alocation);
					}
				}
			}

			// Installation happens before registration and numbering, so ToString shows -1 until
			// the next lines run.
			installAmbiguity();

			// manage ambiguities
			_ambiguities.Insert(this);
			// Numbers start at 1 and are not reused after a single Dispose; only
			// DisposeAllAmbiguities restarts them.
			_number = _currentAmbiguityNumber++;
		}

		/// <summary>
		/// Delete ambiguity and allocated memory (but does not delete the instance of the ambiguity, 
		/// this has to be done manually by the garbage collector)
		/// </summary>
		public void Dispose() {
			// Uninstall runs while the ambiguity is still registered. For an inactive ambiguity it
			// does nothing.
			uninstallAmbiguity();
			_ambiguities.Remove(this);
		}

		/// <summary>
		/// Reset Ambiguity to original values (removes all ChoiceValues). To reinitialize Ambiguity,
		/// values must be added by AddChoiceValue.
		/// </summary>
		public void Reset() {
			_location.Reset();
		}

		/// <summary>
		/// installs the Ambiguity
		/// </summary>
		public void installAmbiguity() {
			// The flag is read at call time. Changing it between install and uninstall skips the
			// matching call, so locations stay activated or deactivated.
			if (_inactive) return; /* inactive ambiguities cannot be installed, only one explicitly activated via GUI */

			_location.Activate();
			foreach(AmbiguityLocation location in _reverseLocations) {
				location.Activate();
			}
		}

		/// <summary>
		/// deinstalls the Ambiguity
		/// </summary>
		public void uninstallAmbiguity() {
			if (_inactive) return; /* inactive ambiguities cannot be uninstalled, only one explicitly activated via GUI */

			_location.Deactivate();
			foreach(AmbiguityLocation location in _reverseLocations) {
				location.Deactivate();
			}
		}

		// getters & setters
		public AmbiguityLocation GetLocation() {return _location;}
		public Set GetReverseLocations() {return _reverseLocations;}
		public bool GetIsInactive() {return _inactive;}
		public void SetIsInactive(bool inactive) {_inactive = inactive;}
		public string GetName() {return ToString();}

		// information routines
		public override string ToString() {
			string text = "A" + Preferences.getNumberString(_number,3) + ": " + _modelElement.GetType().Name;
			if (_modelElement is IModelElement) text += " " + ((IModelElement)_modelElement).getName();
			text += "::" + _location._field.Name;
			if (_inactive) text += " [inactive]";

			return text;
		}

		/////////////////////////////////////////////////////////////////////
		// predefined methods

		private static Set _ambiguities = new Set(); /* Ambiguity */
		private static int _currentAmbiguityNumber = 1;

		/// <summary>
		/// returns all registered ambiguities (in a set)
		/// </summary>
		public static Set GetAllAmbiguities() {
			// This returns the live registry, not a copy.
			return _ambiguities;
		}

		/// <summary>
		/// Returns the ambiguity for a given ModelElement and field (stored in FieldInfo). If
		/// the ambiguity does not exist yet it is created from the given values.
		/// </summary>
		/// <param name="modelElement">the ModelElement for the ambiguity</param>
		/// <param name="field">the FieldInfo specifying the field for the ambiguity</param>
		/// <param name="values">the Sequence of values for the ambiguity (needed if ambiguity does not exist yet)</param>
		/// <returns>the stored or a new <code>Ambiguity</code></returns>
		public static Ambiguity GetOrCreateAmbiguity(object modelElement, FieldInfo field, Sequence values) {
			// A linear scan matches by reference on both element and field. When a match is found,
			// values is ignored.
			foreach(Ambiguity ambiguity in _ambiguities) {
				if ((ambiguity._modelElement == modelElement) && (ambiguity._field == field))
					return ambiguity;
			}

			return new Ambiguity(modelElement, field, values);
		}		

		/// <summary>
		/// Delete all ambiguities
		/// </summary>
		public static void DisposeAllAmbiguities() {
			// The loop runs over a copy because Dispose removes each entry from _ambiguities.
			foreach(Ambiguity ambiguity in _ambiguities.ToSet()) {
				ambiguity.Dispose();
			}
			_ambiguities.Clear();
			_currentAmbiguityNumber = 1;
		}

		/// <summary>
		/// Reset all ambiguities
		/// </summary>
		public static void ResetAllAmbiguities() {
			foreach(Ambiguity ambiguity in _ambiguities) {
				ambiguity.Reset();
			}
		}
	}

	/// <summary>
	/// An <code>UnscalableAmbiguityException</code> is thrown, if ambiguities 
	/// cannot be resolved due to a too low memory or computational complexity.
	/// </summary>
	public class UnscalableAmbiguityException:Exception {
		public UnscalableAmbiguityException() {
		}
	}

	/// <summary>
	/// An <code>IncorrectAmbiguityException</code> is thrown, if an ambiguity 
	/// cannot be resolved due an incorrect definition of the ambiguity
	/// </summary>
	public class IncorrectAmbiguityException:Exception {
		private string _text = "";

		public IncorrectAmbiguityException(string text) {
			_text = text;
		}
	}

	/// <summary>
	/// An <code>AssertionViolationException</code> is thrown, if an assertion
	/// is violated
	/// </summary>
	public class AssertionViolationException:Exception {
		private string _text = "";

		public AssertionViolationException(string text) {
			_text = text;
		}
	}
}
