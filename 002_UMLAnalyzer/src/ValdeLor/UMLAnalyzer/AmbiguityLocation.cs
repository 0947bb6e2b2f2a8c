using System;
using System.Reflection;
using System.Windows.Forms;
using ValdeLor.Collections;
using UML13;

namespace ValdeLor.UMLAnalyzer
{
	public class AmbiguityLocation
	{
		public object _modelElement = null;
		public FieldInfo _field = null;
		public FieldInfo _reverseField = null;
		object _originalValue = null;
		public Sequence _choiceValues = new Sequence(); // constraint that force a specific value
		public Sequence _choices = UML13.MBase.UndefinedSequence; // resulting choice from combining sets of choice values
		public Sequence _availableChoices = UML13.MBase.UndefinedSequence; // the actually available choices (some may be ruled out due to ambiguity conflict)
		ScopeElement _scopeElement = null;
		public int _number = -1;
		static int _currentAmbiguityExpressionsNumber = 1;

		public static Set _allLocations = new Set();
		
		public AmbiguityLocation(object modelElement, FieldInfo field)
		{
			_modelElement = modelElement;
			_field = field;
			try
			{
				_originalValue = _field.GetValue(_modelElement);
			}
			catch(Exception)
			{
				_field.ToString();
			}
			ModelElementAndField fieldAndReverseField = ModelElementAndField.GetFieldAndReverseField(_modelElement.GetType(),_field.Name);
			_reverseField = fieldAndReverseField.GetReverseField();
			_number = _currentAmbiguityExpressionsNumber++;
			_allLocations.Insert(this);
			_scopeElement = ScopeElement.Find(modelElement,field.Name);
		}
		
		public void Dispose()
		{
			Reset();
			_modelElement = null;
			_field = null;
			_number = -1;
		}
		
		public void Reset()
		{
			_choices = new Sequence();
			_availableChoices = MBase.UndefinedSequence;
		}
		
		public void AddChoiceValue(AmbiguityChoiceValue choiceValue)
		{
			_choiceValues.Insert(choiceValue);
			_choices = MBase.UndefinedSequence;
			_availableChoices = MBase.UndefinedSequence;
		}
		
		public AmbiguityChoiceValue FindChoiceValue(object value)
		{
			foreach (AmbiguityChoiceValue choiceValue in _choiceValues)
			{
				if (choiceValue.GetValue() == value) return choiceValue;
			}
			return null;
		}
		
		public void ReplaceAmbiguity(AmbiguityChoice choice)
		{
			_originalValue = _field.GetValue(_modelElement);
			_field.SetValue(_modelElement,choice.GetValue());
			((MElement) _modelElement).removeAmbiguity(_field.Name);
		}
		
		public void ReinstateAmbiguity()
		{
			_field.SetValue(_modelElement,_originalValue);
			((MElement) _modelElement).addAmbiguity(_field.Name,this);
		}

		public Sequence GetAvailableChoices()
		{
			if (_availableChoices == MBase.UndefinedSequence)
			{
				_choices = new Sequence();
				_availableChoices = new Sequence();
				if (IsFieldCompatibleWith(typeof(Sequence)))
				{ // present available choices for this field in a calculated manner
					if (_choiceValues.Size() > 2) throw new Exception("we have not defined how to deal with collections that have more than 1 change action");
					Sequence combinations = new Sequence();
					combinations.Insert(_originalValue);
					foreach (AmbiguityChoiceValue choiceValue in _choiceValues)
					{ // for each possible set of changes, enumerate all combinations in which it could be used
						if (choiceValue.GetIsValid())
						{ // if it is a valid selection
							Sequence newCombinations = new Sequence();
							foreach (Sequence original in combinations)
							{
								// each original sequence is not changed (and thus is allowed)
								newCombinations.Insert(original);
								// for the new added sequence, change that sequence
								Sequence changed = original.ToSequence();
								if (changed.Remove(choiceValue.GetValue()))
								{
									// a value was removed, meaning if re-inserted we have a duplicate
									newCombinations.Insert(changed);
								}
								else
								{
									// since the ordering provided in the selection constraints could
									// be different from the order in the original sequence, we need to
									// try and add the selected value in every location in the original
									// sequence from the start to the end (inclusive)
									for (int i = 0; i <= changed.Size(); i++)
									{
										Sequence inserted = changed.ToSequence();
										inserted.InsertAt(i,choiceValue.GetValue());
										newCombinations.Insert(inserted);
									}
								}
							}
							combinations = newCombinations;
						}
					}
					if (combinations.Size() > 1)
						foreach (Sequence combination in combinations) new AmbiguityChoice(this,combination);
				}
				else
				{
					if (IsFieldCompatibleWith(typeof(Set)))
					{ // present available choices for this field in a calculated manner
						if (_choiceValues.Size() > 2) throw new Exception("we have not defined how to deal with collections that have more than 1 change action");
						var combinations = new Sequence();
						combinations.Insert(_originalValue);
						foreach (AmbiguityChoiceValue choiceValue in _choiceValues)
						{ // for each possible set of changes, enumerate all combinations in which it could be used
							if (choiceValue.GetIsValid())
							{ // if it is a valid selection
								Sequence newCombinations = new Sequence();
								foreach (Set original in combinations)
								{
									// each original set is not changed (and thus is allowed)
									newCombinations.Insert(original.Including(choiceValue.GetValue()));
									// for the new added set, do a removal of the element
									newCombinations.Insert(original.Excluding(choiceValue.GetValue()));
								}
								combinations = newCombinations;
							}
						}
						if (combinations.Size() > 1)
							foreach (Set combination in combinations) new AmbiguityChoice(this,combination);
					}
					else
					{ // present only the choices that are available on this field
						foreach (AmbiguityChoiceValue choiceValue in _choiceValues)
						{
							if (choiceValue.GetIsValid())
							{
								new AmbiguityChoice(this,choiceValue.GetValue());
							}
						}
					}
				}
			}
			return _availableChoices;
		}
		
		public void Activate()
		{
			_availableChoices = MBase.UndefinedSequence;
			((MElement) _modelElement).addAmbiguity(_field.Name,this);
		}
		public void Deactivate()
		{
			((MElement) _modelElement).removeAmbiguity(_field.Name);
		}
		public Sequence GetAllChoices()
		{
			return _choices;
		}

		public object GetOriginalValue()
		{
			return _originalValue;
		}
		public FieldInfo GetReverseField()
		{
			return _reverseField;
		}
		public ScopeElement GetScopeElement()
		{
			return _scopeElement;
		}
		public object GetModelElement()
		{
			return _modelElement;
		}
		public FieldInfo GetField()
		{
			return _field;
		}
		public int getNumber()
		{
			return _number;
		}

		public bool HasCollectionField()
		{
			return typeof(Collection).IsAssignableFrom(_field.FieldType);
		}
		public bool IsFieldCompatibleWith(Type type)
		{ // test if the field type is compatible with the provided one
			return type.IsAssignableFrom(_field.FieldType);
		}
		public string GetName()
		{
			bool flag = MElement._ambiguityEnabled;
			MElement._ambiguityEnabled = false;
			try
			{
				return _modelElement + " (" + _modelElement.GetType().Name + "[" + _field.Name + "])";
			}
			finally
			{
				MElement._ambiguityEnabled = flag;
			}
		}
		
		public override string ToString()
		{
			bool flag = MElement._ambiguityEnabled;
			MElement._ambiguityEnabled = false;
			try
			{
				return "AE" + Preferences.getNumberString(_number,3) + ": " + _modelElement + " (" + _modelElement.GetType().Name + "[" + _field.Name + "])";
			}
			finally
			{
				MElement._ambiguityEnabled = flag;
			}
		}
		
		public static AmbiguityLocation GetOrCreateLocation(object modelElement,FieldInfo field)
		{ // look up the ambiguity location for the given model element and field
			if (modelElement == null || field == null) throw new IncorrectAmbiguityException("model element/field = null");
			try
			{
				AmbiguityLocation location = (AmbiguityLocation) ((MElement) modelElement).getAmbiguity(field.Name);
				if (location == null) location = new AmbiguityLocation(modelElement,field);
				return location;
			}
			catch(Exception exception)
			{ // this should never happen, but if it does report an error
				MessageBox.Show(exception.ToString());
				throw new IncorrectAmbiguityException("Error: Cannot search for ambiguity placeholder (note: only UML types may be defined ambiguously)");
			}
		}
				
		public static Set GetAllLocations()
		{
			return _allLocations;
		}
		
		public static void DisposeAllLocations()
		{
			foreach (AmbiguityLocation location in _allLocations) location.Dispose();
			_allLocations.Clear();
			_currentAmbiguityExpressionsNumber = 1;
		}
		
		public static void ResetAllLocations()
		{
			foreach (AmbiguityLocation location in _allLocations) location.Reset();
		}
	}
}
