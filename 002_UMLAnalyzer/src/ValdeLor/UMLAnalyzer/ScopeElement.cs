/*
 * Keeps one registered ScopeElement per pair of model element and field name, so that a model
 * field can collect the constraints that reference it. Static tables, keyed by strings from
 * getElementIDFieldString, map each pair and each element to its scope elements, and findOrCreate
 * and findAll resolve keys through them. Each instance sorts its constraints into consistent,
 * inconsistent and not-applicable sets. SetChanged also links it both ways with the scope elements
 * on the reverse side of the same relation, so GetUsage and the GetReverse* methods can take in
 * constraints attached at the other end. Changes are announced through NotifyObservers, and each
 * new instance through the static newInstance observable.
 */
using System;
using System.Diagnostics;
using ValdeLor.Collections;
using UML13;

namespace ValdeLor.UMLAnalyzer
{
    public class ScopeElement : Observable, IComparable
    {
        /// <summary>
        /// Full restart: each registered element drops its constraints, and then both lookup tables
        /// are emptied, so later findOrCreate calls build new instances. _modelElements is left as
        /// it is.
        /// </summary>
        public static void initializeAll()
        {
            _allScopeElements.ToSet().Invoke("Reset");
            _allScopeElements = new Set();
            _scopeElementsByElementAndField.Clear();
            _scopeElementsByElement.Clear();
        }

        /// <summary>
        /// Unlike initializeAll, this keeps both lookup tables. Existing instances can still be
        /// found, and findOrCreate puts them back into _allScopeElements when they are asked for
        /// again.
        /// </summary>
        public static void resetAll()
        {
            _allScopeElements.ToSet().Invoke("Reset");
            _allScopeElements = new Set();
        }

        public static Set GetAllScopeElements()
        {
            return _allScopeElements;
        }

        /// <summary>
        /// A null element returns the live _allScopeElements set. A null field returns the
        /// per-element set stored in the table itself, keyed "id[*]", or a new empty set. Otherwise
        /// it returns a new set holding the single match, or an empty one.
        /// </summary>
        public static Set findAll(object element, String field)
        {
            if (element == null) return _allScopeElements;
            
            if (field == null)
            {
                Set scopeElements = (Set)_scopeElementsByElement[getElementIDFieldString(element, field)];
                if (scopeElements == null) scopeElements = new Set();
                return scopeElements;
            }
            else
            {
                ScopeElement scopeElement = (ScopeElement)_scopeElementsByElementAndField[getElementIDFieldString(element, field)];
                if (scopeElement == null) return new Set();
                return new Set().Including(scopeElement);
            }
        }

        /// <summary>
        /// Returns null when no scope element is registered for the pair, where findAll would give
        /// an empty set.
        /// </summary>
        public static ScopeElement Find(object element, String field)
        {
            return (ScopeElement)_scopeElementsByElementAndField[getElementIDFieldString(element, field)];
        }

        /// <summary>
        /// Returns null if either argument is null. A new instance registers itself in its
        /// constructor, so only the found-instance path inserts here, which restores it to
        /// _allScopeElements after resetAll.
        /// </summary>
        public static ScopeElement findOrCreate(object element, String field)
        {
            if (element == null || field == null) return null;
         
            ScopeElement scopeElement = (ScopeElement)_scopeElementsByElementAndField[getElementIDFieldString(element, field)];
            if (scopeElement == null)
                return new ScopeElement(element, field);
         
            _allScopeElements.Insert(scopeElement);
            return scopeElement;
        }

        private object _element = null;
        private String _field = null;
        /// <summary>
        /// Every constraint in _constraints is also in exactly one of the three sets below.
        /// AddConstraint and RemoveConstraint maintain this together.
        /// </summary>
        private Set _constraints = new Set();
        /// <summary>
        /// Starts true so that the SetChanged(false) call in the constructor actually runs the
        /// reverse-link sync.
        /// </summary>
        private bool _hasChanged = true;
        private bool _hasSelected = false;
        private Set _reverseScopeElements = new Set(); // reverse scope elements (extension)

        private Set _consistentConstraints = new Set();
        private Set _inconsistentConstraints = new Set();
        private Set _naConstraints = new Set();

        /// <summary>
        /// Private so that creation goes through findOrCreate, which first checks that no instance
        /// exists for the same key.
        /// </summary>
        private ScopeElement(object element, String field)
        {
            _element = element;
            _field = field;

            _allScopeElements.Insert(this);
            _modelElements.Insert(_element);
          
            Debug.Assert(_scopeElementsByElementAndField[getElementIDFieldString(element, field)] == null, "there is already a scope element for element=" + element + " and field=" + field);
            _scopeElementsByElementAndField[getElementIDFieldString(element, field)] = this;

            // The per-element table is keyed with a null field, which getElementIDFieldString
            // writes as "id[*]", and it collects every field's scope element for that element.
            Set scopeElements = (Set)_scopeElementsByElement[getElementIDFieldString(element, null)];
            if (scopeElements == null)
            {
                _scopeElementsByElement[getElementIDFieldString(element, null)] = new Set().Including(this);
            }
            else
            {
                ((Set)_scopeElementsByElement[getElementIDFieldString(element, null)]).Insert(this);
            }

            // Flips _hasChanged from true to false. This links the new instance to reverse scope
            // elements that already exist, and it sends a "[SetChanged]" notification.
            SetChanged(false);

            // Observers of the static newInstance get every constructed scope element with the tag
            // "[new]".
            newInstance.NotifyObservers(this, "[new]");
        }

        public String getField()
        {
            return _field;
        }

        public object getElement()
        {
            return _element;
        }

        public static Observable newInstance = new Observable();

        public void Dispose()
        {
            Reset();

            _disposed = true;
        }

        /// <summary>
        /// Loops over ToSet() of the constraints while RemoveConstraint takes each one out of
        /// _constraints and detaches this element from it.
        /// </summary>
        public void Reset()
        {
            foreach (Constraint constraint in (Set)_constraints.ToSet())
            {
                RemoveConstraint(constraint);
            }
        }

        public Set GetConstraints()
        {
            return _constraints;
        }

        /// <summary>
        /// Adding a constraint already present does nothing. Its bucket is chosen from
        /// ValidationResult at the moment of insertion, and any other value, including
        /// not-applicable, goes to _naConstraints.
        /// </summary>
        public void AddConstraint(Constraint constraint)
        {
            if (!_constraints.Contains(constraint))
            {
                _constraints.Insert(constraint);
                if (constraint.ValidationResult == ValidationResultEnum.CONSISTENT)
                    _consistentConstraints.Insert(constraint);
                else if (constraint.ValidationResult == ValidationResultEnum.INCONSISTENT)
                        _inconsistentConstraints.Insert(constraint);
                    else
                        _naConstraints.Insert(constraint);
                // Keeps the constraint's own record of scope elements in step with this one.
                constraint.AddScopeElement(this);

                NotifyObservers("[addConstraint]");
            }
        }

        /// <summary>
        /// Clears the constraint from all three buckets without checking which one holds it, then
        /// detaches it on the constraint's side.
        /// </summary>
        public void RemoveConstraint(Constraint constraint)
        {
            if (_constraints.Contains(constraint))
            {
                _constraints.Remove(constraint);
                _consistentConstraints.Remove(constraint);
                _inconsistentConstraints.Remove(constraint);
                _naConstraints.Remove(constraint);
                constraint.RemoveScopeElement(this);

                NotifyObservers("[removeConstraint]");
            }
        }

        public Set GetConsistentConstraints()
        {
            return _consistentConstraints;
        }

        public Set GetInconsistentConstraints()
        {
            return _inconsistentConstraints;
        }

        public Set GetNAConstraints()
        {
            return _naConstraints;
        }

        /// <summary>
        /// Gathers the consistent constraints of every linked reverse scope element. This element's
        /// own constraints are not included.
        /// </summary>
        public Set GetReverseConsistentConstraints()
        {
            Set retVal = new Set();
            foreach (ScopeElement scopeElement in _reverseScopeElements)
                retVal.InsertAll(scopeElement._consistentConstraints);
            return retVal;
        }

        public Set GetReverseInconsistentConstraints()
        {
            Set retVal = new Set();
            foreach (ScopeElement scopeElement in _reverseScopeElements)
                retVal.InsertAll(scopeElement._inconsistentConstraints);
            return retVal;
        }

        public Set GetReverseNAConstraints()
        {
            Set retVal = new Set();
            foreach (ScopeElement scopeElement in _reverseScopeElements)
                retVal.InsertAll(scopeElement._naConstraints);
            return retVal;
        }

        /// <summary>
        /// A constraint counts only if it is not in ignoreConstraints, and those of reverse scope
        /// elements count too. Example: own consistent {c1}, ignore {c1}, and a reverse element
        /// with inconsistent {c2} gives InconsistenciesOnly.
        /// </summary>
        public ScopeElementUsageEnum GetUsage(Set ignoreConstraints)
        {
            // make sure ignoreConstraints is not null
            if (ignoreConstraints == null) ignoreConstraints = new Set();

            bool hasConsistencies = _consistentConstraints.Minus(ignoreConstraints).Size() > 0;
            bool hasInconsistencies = _inconsistentConstraints.Minus(ignoreConstraints).Size() > 0;

            foreach (ScopeElement reverseScopeElement in _reverseScopeElements)
            {
                if (reverseScopeElement._consistentConstraints.Minus(ignoreConstraints).Size() > 0) hasConsistencies = true;
                if (reverseScopeElement._inconsistentConstraints.Minus(ignoreConstraints).Size() > 0) hasInconsistencies = true;
            }

            // Not-applicable constraints never affect the result, so an element holding only those
            // reports NotUsed.
            if (hasConsistencies && hasInconsistencies) return ScopeElementUsageEnum.ConsistenciesAndInconsistencies;
            if (hasConsistencies) return ScopeElementUsageEnum.ConsistenciesOnly;
            if (hasInconsistencies) return ScopeElementUsageEnum.InconsistenciesOnly;
            return ScopeElementUsageEnum.NotUsed;
        }

        // scope element extensions
        public Set getReverseScopeElements()
        {
            return _reverseScopeElements;
        }

        /// <summary>
        /// The link is symmetric. Inserting before the call on the other side makes that call find
        /// this element already present and stop, which ends the mutual recursion after one round.
        /// </summary>
        public void AddReverseScopeElement(ScopeElement scopeElement)
        {
            if (!_reverseScopeElements.Contains(scopeElement))
            {
                _reverseScopeElements.Insert(scopeElement);
                scopeElement.AddReverseScopeElement(this);
                NotifyObservers("[AddReverseScopeElement]");
            }
        }

        /// <summary>
        /// Mirrors AddReverseScopeElement. The Contains check ends the mutual call once both sides
        /// have dropped the link.
        /// </summary>
        public void RemoveReverseScopeElement(ScopeElement scopeElement)
        {
            if (_reverseScopeElements.Contains(scopeElement))
            {
                _reverseScopeElements.Remove(scopeElement);
                scopeElement.RemoveReverseScopeElement(this);
                NotifyObservers("[RemoveReverseScopeElement]");
            }
        }

        public bool GetChanged()
        {
            return _hasChanged;
        }

        /// <summary>
        /// Setting the current value again does nothing. A real change first syncs reverse links
        /// from the field's present value, using reflection on _element, and only then stores the
        /// flag and notifies.
        /// </summary>
        public void SetChanged(bool hasChanged)
        {
            if (_hasChanged != hasChanged)
            {
                // assure that after every setting of a model element, the reverse scope element is properly maintained
                // note that a null field value should be recognized as an empty collection
                ModelElementAndField fieldAndReverseFieldPair = ModelElementAndField.GetFieldAndReverseField(_element.GetType(), _field);
                // Fields without a registered reverse field are not relations, and their links are
                // left alone.
                if (fieldAndReverseFieldPair != null && fieldAndReverseFieldPair.GetReverseField() != null)
                {
                    object fieldValue = fieldAndReverseFieldPair.GetField().GetValue(_element);
                    // Single-valued relation: if this field points to element B, the only valid
                    // partner is the scope element for B and the reverse field's name.
                    if (fieldValue is IElement)
                    {
                        // scope element
                        IElement element = (IElement)fieldValue;
                        Debug.Assert(_reverseScopeElements.Size() <= 1, "a singular type should not have more than one reverse elements");

                        // identify the scope element for the constraint element (IElement)
                        ScopeElement reverseScopeElement = (ScopeElement)_scopeElementsByElementAndField[getElementIDFieldString(element, fieldAndReverseFieldPair.GetReverseField().Name)];
                        // If B's reverse scope element was never created, every existing link is
                        // dropped instead.
                        if (reverseScopeElement != null)
                        {
                            // remove values other than reverseValue (there can be none if not defined)
                            foreach (ScopeElement badReverseScopeElement in _reverseScopeElements.Excluding(reverseScopeElement))
                                RemoveReverseScopeElement(badReverseScopeElement);
                            AddReverseScopeElement(reverseScopeElement);
                        }
                        else
                        {
                            // no known reverse scope element, remove all existing ones
                            foreach (ScopeElement badReverseScopeElement in _reverseScopeElements.ToSet())
                                RemoveReverseScopeElement(badReverseScopeElement);
                        }
                    }
                    else
                    {
                        // collection of scope elements
                        if (fieldValue == null || fieldValue is ValdeLor.Collections.Collection)
                        {
                            Set newReverseScopeElements = new Set();
                            if (fieldValue != null)
                            foreach (object element in (ValdeLor.Collections.Collection)fieldValue)
                            {
                                // identify the scope element for the constraint element
                                ScopeElement reverseScopeElement = (ScopeElement)_scopeElementsByElementAndField[getElementIDFieldString(element, fieldAndReverseFieldPair.GetReverseField().Name)];
                                if (reverseScopeElement != null)
                                {
                                    newReverseScopeElements.Insert(reverseScopeElement);
                                }
                            }

                            // remove values that are not existing any longer
                            foreach (ScopeElement scopeElement in _reverseScopeElements.Minus(newReverseScopeElements))
                                RemoveReverseScopeElement(scopeElement);

                            // add values that are new
                            foreach (ScopeElement scopeElement in newReverseScopeElements.Minus(_reverseScopeElements))
                                AddReverseScopeElement(scopeElement);
                        }
                    }
                }
                // this is not a relation, do not modify anything
                
                _hasChanged = hasChanged;
                NotifyObservers("[SetChanged]");
            }
        }

        public bool GetSelected()
        {
            return _hasSelected;
        }

        public void SetSelected(bool hasSelected)
        {
            if (_hasSelected != hasSelected)
            {
                _hasSelected = hasSelected;
                NotifyObservers("[SetSelected]");
            }
        }

        /// <summary>
        /// Compares display strings, so the "* " prefix of changed elements affects the order.
        /// </summary>
        public int CompareTo(Object o)
        {
            return ToString().CompareTo(o.ToString());
        }

        public override string ToString()
        {
            string prefix = "";
            // Marks elements whose changed flag is set.
            if (_hasChanged) prefix = "* ";
            return prefix + GetName();
        }

        public String GetName()
        {
            return getElementNameFieldString(_element, _field);
        }

        /// <summary>
        /// Readable label. Carriage returns and line feeds in the element name become '-' so the
        /// label stays on one line. Example: a name "a\nb" with field null gives TypeName.a-b[*],
        /// and a non-IElement gives its ToString() followed by "::" and the field.
        /// </summary>
        public static String getElementNameFieldString(object element, String field)
        {
            if (element == null) return "null";
            if (field == null) field = "*";
            if (element is IElement)
            {
                return ((IElement)element).GetType().Name + "." + ((IElement)element).getName().Replace('\r', '-').Replace('\n', '-') + "[" + field + "]";
            }

            return element.ToString() + "::" + field;
        }

        /// <summary>
        /// Builds the key for both lookup tables from the element's ID rather than its name. A null
        /// field and the field "*" produce the same key, and a null element always gives "null".
        /// </summary>
        public static String getElementIDFieldString(object element, String field)
        {
            if (element == null) return "null";
            if (field == null) field = "*";
            if (element is IElement)
            {
                IElement elementElement = (IElement)element;
                return elementElement.getID() + "[" + field + "]";
            }

            return element.ToString() + "::" + field;
        }

        /// <summary>
        /// Returns "null" for any element that is not an IElement, whatever the field is.
        /// </summary>
        public String getElementTypeFieldStrig()
        {
            if (_element is IElement)
                return ((IElement)_element).getUMLType() + "::" + _field;
            return "null";
        }
        
        public static ValdeLor.Collections.Set _allScopeElements = new ValdeLor.Collections.Set();
        /// <summary>
        /// Filled by the constructor only. Neither initializeAll nor resetAll empties it.
        /// </summary>
        public static ValdeLor.Collections.Set _modelElements = new ValdeLor.Collections.Set();
        
        private static System.Collections.Hashtable _scopeElementsByElementAndField = new System.Collections.Hashtable(); // key: getElementIDFieldString(element, field), value: ScopeElement
        private static System.Collections.Hashtable _scopeElementsByElement = new System.Collections.Hashtable(); // key: getElementIDFieldString(element, null), value: Set of ScopeElement
    }
}
