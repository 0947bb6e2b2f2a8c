/*
 * Keeps one constraint instance for each applicable pair of constraint definition and model
 * element, and validates either all of them or only those waiting in a shared queue. InitializeAll
 * walks every element of the model base and creates the instances; each new instance joins the
 * static registry _allConstraints and the evaluation queue. Validate evaluates the definition on
 * the base element with the element monitor switched on, then turns each visited element and
 * feature into a scope element, so the scope is rebuilt on every run. ValidateWithAmbiguity
 * instead tries each choice of an ambiguous location recursively and records determinations, whose
 * counters CheckAmbiguity later uses to invalidate choices. State changes are reported through
 * Observable notifications.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;

using ValdeLor.Collections;

using UML13;

namespace ValdeLor.UMLAnalyzer
{
    /// Constraint instance observable
    public class Constraint : Observable, IComparable
	{
        #region Static API

        #region Initialization methods

        /// <summary>
        /// Rebuilds the instance set from scratch: existing instances are disposed and ids restart
        /// at 1. Then one instance is created for each definition that
        /// FindApplicableConstraintDefinitions returns for each model element. Each new instance
        /// queues itself, so afterwards every instance is in the evaluation queue.
        /// </summary>
        public static void InitializeAll()
        {
            DisposeAll();
            _constraintsCounter = 1;

            IElement element;
            foreach (UML13.IElement elem in MElement._mbase.getAllElements())
            {
                element = (UML13.IElement)elem;
                // Adds the number of public fields of each element's runtime type, and one
                // instance per element, to the model size figures in Preferences.
                Preferences._modelSizeFields += element.GetType().GetFields().Length;
                Preferences._modelSizeInstances++;
                foreach (ConstraintDefinition constraintDefinition in ConstraintDefinition.FindApplicableConstraintDefinitions(element))
                    new Constraint(constraintDefinition, element);
            }

        }

        public static void DisposeAll()
        {
            // Iterates a copy because Dispose removes the instance from _allConstraints, and
            // changing an ArrayList during its own enumeration makes the enumerator throw.
            foreach (Constraint constraint in (_allConstraints.Clone() as ArrayList))
                constraint.Dispose();
            Debug.Assert(_allConstraints.Count == 0, "There are still some constraint instances are after Constraint.DisposeAll");
        }

        public static void ResetAll() 
        {
            // Also iterates a copy. Reset leaves each instance registered but empties its scope,
            // sets its result to NOT_VALIDATED and takes it out of the evaluation queue.
            foreach (Constraint constraint in (_allConstraints.Clone() as ArrayList))
                constraint.Reset();
            Debug.Assert(_constraintsInEvaluationQueue.Count == 0, "The Validation Queue is not empty after Constraint.ResetAll");
        }

        /// <summary>
        /// Returns the live registry rather than a copy, so a caller that disposes instances while
        /// enumerating it must copy it first.
        /// </summary>
        public static ArrayList GetAllConstraints()
        {
            return _allConstraints;
        }

        #endregion

        #region Validation methods

        /// Validate all constraint instances
        public static int ValidateAllConstraints()
        {
            // Passes the registry directly, because Validate itself does not change
            // _allConstraints.
            return ValidateSelectedConstraints(_allConstraints);
        }

        /// Validate only the constraint instances in the evaluation queue
        public static int ValidateAffectedConstraints()
        {
            // Copies the queue first because Validate removes each constraint from
            // _constraintsInEvaluationQueue while the loop runs.
            return ValidateSelectedConstraints(_constraintsInEvaluationQueue.Clone() as ArrayList);
        }

        /// <summary>
        /// Validates each given constraint in order and returns how many were validated, which
        /// equals the list's count when no call throws. An empty list returns 0.
        /// </summary>
        public static int ValidateSelectedConstraints(ArrayList constraints)
        {
            int validationCount = 0;

            foreach (Constraint constraint in constraints)
            {
                constraint.Validate();
                validationCount++;
            }

            return validationCount;
        }

         // Scope element methods 

        /// Shared scope elements among the given set of constraints
        public static ValdeLor.Collections.Set GetSharedScopeElements(ValdeLor.Collections.Set constraints)
        {
            // Intersects the forward and reverse scope elements of all given constraints. The
            // first constraint seeds the result and each later one keeps only the common elements,
            // e.g. {A,B,C} then {B,C,D} leaves {B,C}. An empty input leaves the result null.
            ValdeLor.Collections.Set result = null;
            foreach (Constraint constraint in constraints)
            {
                if (result == null) result = constraint.GetForwardAndReverseScopeElements().ToSet();
                else result.RetainAll(constraint.GetForwardAndReverseScopeElements());
            }
            return result;
        }

        public static ValdeLor.Collections.Set GetAllScopeElements(ValdeLor.Collections.Set constraints)
        {
            // Uses the same seeding as GetSharedScopeElements but unites instead of intersecting,
            // e.g. {A,B} then {B,C} gives {A,B,C}. An empty input returns null.
            ValdeLor.Collections.Set result = null;
            foreach (Constraint constraint in constraints)
            {
                if (result == null) result = constraint.GetForwardAndReverseScopeElements().ToSet();
                else result.InsertAll(constraint.GetForwardAndReverseScopeElements());
            }
            return result;
        }

        #endregion

        #endregion

        /// Constructor
        public Constraint(ConstraintDefinition constraintDefinition, Object element)
        {
            // Both arguments are required. This check runs only in debug builds, and later calls
            // such as GetName use the definition without a null check.
            Debug.Assert(constraintDefinition != null && element != null, "constraintDefinition and/or element may not be null in Constraint.constructor");

            _baseElement = element;
            // Ids follow creation order from _constraintsCounter, starting at 1 after
            // InitializeAll.
            _id = _constraintsCounter++;

            // Links the instance both ways with its definition, which keeps it in that
            // definition's list until Dispose.
            SetConstraintDefinition(constraintDefinition);

            _allConstraints.Add(this);
            // A null reason marks a new instance as queued without naming a changed scope element,
            // so ValidateAffectedConstraints picks it up.
            AddToEvaluationQueue(null);
            // Observers of the static newInstance hear about each creation, with the instance and
            // the tag "[new]".
            newInstance.NotifyObservers(this, "[new]");
        }

        public void Dispose()
        {
            // Reset runs first so that scope element back links and queue entries are dropped
            // before the instance leaves its definition and the registry.
            Reset();
            _constraintDefinition.RemoveConstraint(this);
            _allConstraints.Remove(this);
            _disposed = true;
        }

        /// <summary>
        /// Returns the instance to its unvalidated state while keeping it registered with its
        /// definition and in _allConstraints.
        /// </summary>
        public void Reset()
        {
            RemoveFromEvaluationQueue();
            ValidationResult = ValidationResultEnum.NOT_VALIDATED;
            // Only the dirty reverse locations are cleared here; determinations and counters from
            // ambiguity runs stay until ResetAmbiguity.
            _dirtyReverseLocations = new ValdeLor.Collections.Set();
            // Loops over ToSequence() rather than the live _scopeElements, which
            // RemoveScopeElement shrinks as it goes.
            foreach (ScopeElement scopeElement in _scopeElements.ToSequence())
                RemoveScopeElement(scopeElement);
            Debug.Assert(_scopeElements.Size() == 0, "scope elements of constraint instance is not 0 after Reset");
        }

        #region Model ConstraintDefinition and Scope menthods

        // Model constraint definition methods

        public ConstraintDefinition GetConstraintDefinition()
        {
            return _constraintDefinition;
        }

        /// <summary>
        /// Moves the instance from its current definition's list to the new one. A null argument
        /// only unregisters, and setting the same definition again does nothing and sends no
        /// notification.
        /// </summary>
        public void SetConstraintDefinition(ConstraintDefinition constraintDefinition)
        {
            if (_constraintDefinition != constraintDefinition)
            {
                if (_constraintDefinition != null)
                    _constraintDefinition.RemoveConstraint(this);
                if (constraintDefinition != null)
                    constraintDefinition.AddConstraint(this);
                _constraintDefinition = constraintDefinition;

                NotifyObservers("[SetConstraintDefinition]");
            }
        }

        // Scope element methods

        public Sequence GetScopeElements()
        {
            return _scopeElements;
        }

        public ValdeLor.Collections.Set GetReverseScopeElements()
        {
            ValdeLor.Collections.Set result = new ValdeLor.Collections.Set();
            // Unites the reverse scope elements of every forward scope element; with no scope
            // elements the result is empty.
            foreach (ScopeElement scopeElement in _scopeElements)
                result.InsertAll(scopeElement.getReverseScopeElements());
            return result;
        }

        public ValdeLor.Collections.Set GetForwardAndReverseScopeElements()
        {
            // Unlike the static helpers, this returns a set even when it is empty, as it is before
            // the first validation.
            return GetReverseScopeElements().Union(GetScopeElements());
        }

        public void AddScopeElement(ScopeElement scopeElement)
        {
            // Duplicates are ignored. Otherwise the scope element, its model element and the scope
            // element's back link to this constraint are updated together, so both sides stay in
            // step.
            if (!_scopeElements.Contains(scopeElement))
            {
                _scopeElements.Insert(scopeElement);
                _modelElements.Insert(scopeElement.getElement());
                scopeElement.AddConstraint(this);

                NotifyObservers("[AddScopeElement]");
            }
        }

        public void RemoveScopeElement(ScopeElement scopeElement)
        {
            // Mirrors AddScopeElement: removes the element from both local collections and drops
            // the back link, and does nothing if the element is not in scope.
            if (_scopeElements.Contains(scopeElement))
            {
                _scopeElements.Remove(scopeElement);
                _modelElements.Remove(scopeElement.getElement());
                scopeElement.RemoveConstraint(this);

                NotifyObservers("[.RemoveScopeElement]");
            }
        }

        /// Get all scope constraints
        public Bag GetForwardAndReverseScopeConstraints()
        {
            // Collects every other constraint that shares a forward or reverse scope element with
            // this one. As a bag, the result holds a constraint once per shared element, so a
            // constraint sharing two elements appears twice.
            Bag result = new Bag();
            foreach (ScopeElement scopeElement in GetForwardAndReverseScopeElements())
                result.InsertAll(scopeElement.GetConstraints().Excluding(this));
            return result;
        }

        #endregion
        #region Validation methods

        /// Validate constraint instance for the particular debug element
        public ValidationResultEnum Validate()
        {
            // Leaving the queue first clears the changed flags of the scope elements that queued
            // this constraint.
            RemoveFromEvaluationQueue();

            // Empty scope set
            foreach (ScopeElement scopeElement in _scopeElements.ToSequence())
                RemoveScopeElement(scopeElement);

            // The monitor is reset and switched on so that _elementsVisited records only what this
            // one evaluation reads.
            UML13.MElement.resetMonitor();
            UML13.MElement._monitorEnabled = true;

            DateTime t1 = System.DateTime.Now;
            try
            {
                // Any exception from the definition turns into ERROR, and _countEvaluations grows
                // only when evaluation finishes without one.
                ValidationResult = _constraintDefinition.Validate(_baseElement);
                _countEvaluations++;
            }
            catch (Exception)
            {
                ValidationResult = ValidationResultEnum.ERROR;
            }
            // Validation time covers only the definition's evaluation; rebuilding the scope is
            // timed separately as overhead below.
            _validationTime = System.DateTime.Now.Subtract(t1);

            // Validation overhead due to factory model algorithms
            DateTime t2 = System.DateTime.Now;
            // The visited list is read as pairs of an element followed by a feature name, so it
            // must hold an even number of entries. Each pair becomes a scope element keyed by the
            // element and the name with a leading underscore, e.g. element E with name x gives E
            // and "_x".
            Iterator p = UML13.MElement._elementsVisited.ToSequence().Iterator();
            while (p.hasNext())
            {
                UML13.IElement eProbe = (UML13.IElement)p.next();
                string sFeatureName = "_" + p.next();
                ScopeElement scopeElement = ScopeElement.findOrCreate(eProbe, sFeatureName);
                AddScopeElement(scopeElement);
            }

            // Switching the monitor off and clearing it afterwards keeps later model reads, such
            // as other constraints building their scopes, from being recorded here.
            UML13.MElement._monitorEnabled = false;
            UML13.MElement.resetMonitor();
            _validationOverheadTime = System.DateTime.Now.Subtract(t2);

            return ValidationResult;
        }

        #endregion
        #region Ambiguity methods

        /// <summary>
        /// Searches every resolution of ambiguous model reads depth first. The sequence holds the
        /// choices made so far. An empty sequence marks the outermost call, which alone switches
        /// ambiguity mode on and off, resets earlier determinations and runs CheckAmbiguity.
        /// </summary>
        public ValidationResultEnum ValidateWithAmbiguity(Sequence sequence)
        {
            if (sequence.Size() == 0)
                UML13.MElement._ambiguityEnabled = true;

            ValidationResultEnum validationResult = ValidationResultEnum.NOT_VALIDATED;
            try
            {
                Log.AddLogD("Begin Validation on " + this);
                Log.IncrementIndent();

                validationResult = _constraintDefinition.Validate(_baseElement);
                // A finished evaluation records a determination for the current choice sequence:
                // positive for CONSISTENT or NOT_APPLICABLE, negative for INCONSISTENT, and none
                // for any other result.
                if (validationResult == ValidationResultEnum.CONSISTENT || validationResult == ValidationResultEnum.NOT_APPLICABLE)
                    new AmbiguityDetermination(this, sequence, true);
                else if (validationResult == ValidationResultEnum.INCONSISTENT)
                    new AmbiguityDetermination(this, sequence, false);
            }
            catch (UML13.AmbiguityException ae)
            {
                // An ambiguous read stops the evaluation and reports the location whose choices
                // are then tried one by one.
                AmbiguityLocation location = (AmbiguityLocation)ae.getAmbiguity();
                Log.AddLogD("Found Ambiguity " + location);
                Log.IncrementIndent();

                // Only the outermost call discards determinations; nested calls add to those
                // gathered so far.
                if (sequence.Size() == 0) ResetAmbiguity();
                _locations.Insert(location);
                foreach (AmbiguityChoice choice in location.GetAvailableChoices())
                {
                    Log.AddLogD("Try Choice " + choice);
                    Log.IncrementIndent();

                    // The reverse locations of each tried choice are remembered as dirty and
                    // exposed through GetDirtyReverseLocations.
                    _dirtyReverseLocations.InsertAll(choice.GetReverseLocations());
                    // The choice is applied before recursing, then reverted with
                    // ReinstateAmbiguity and removed from the sequence. Each branch therefore
                    // starts from the same model state, and the sequence is unchanged when this
                    // call returns.
                    choice.ReplaceAmbiguity();
                    sequence.Insert(choice);

                    // The recursive call may meet further ambiguous locations and branch again;
                    // its result is only logged here.
                    validationResult = ValidateWithAmbiguity(sequence);
                    if (validationResult == ValidationResultEnum.CONSISTENT || validationResult == ValidationResultEnum.NOT_APPLICABLE)
                        Log.AddLogD("CONSISTENT ");
                    else
                        Log.AddLogD("INCONSISTENT ");

                    sequence.Remove(choice);
                    choice.ReinstateAmbiguity();

                    Log.DecrementIndent();
                }
                // Once every branch of the outermost call is done, this constraint's counters are
                // checked for mandatory locations.
                if (sequence.Size() == 0)
                {
                    _dirtyConstraints.Insert(this);
                    CheckAmbiguity();
                }

                // The result comes from all positive determinations gathered so far, so in nested
                // calls it can reflect earlier branches and not only the current one.
                if (GetIsValid())
                    validationResult = ValidationResultEnum.CONSISTENT;
                else
                    validationResult = ValidationResultEnum.INCONSISTENT;

                Log.DecrementIndent();
            }
            catch (Exception)
            {
                // Any other exception gives ERROR; ambiguity mode is still switched off below when
                // this is the outermost call.
                validationResult = ValidationResultEnum.ERROR;
            }
            if (sequence.Size() == 0)
                UML13.MElement._ambiguityEnabled = false;

            // Matches the indent added when validation began.
            Log.DecrementIndent();
            return validationResult;
        }

        public ValdeLor.Collections.Set GetDirtyReverseLocations()
        {
            return _dirtyReverseLocations;
        }
        
        /// <summary>
        /// Disposes every recorded determination and replaces all ambiguity collections and
        /// counters with empty ones, so GetIsValid returns false until a new positive determination
        /// arrives.
        /// </summary>
        public void ResetAmbiguity()
        {
            foreach (AmbiguityDetermination determination in _determinations)
                determination.Dispose();

            _determinations = new ValdeLor.Collections.Set();
            _positiveDeterminations = new ValdeLor.Collections.Set();
            _positiveChoiceCounter = new Hashtable();
            _positiveLocationCounter = new Hashtable();
            _locations = new ValdeLor.Collections.Set();
            _dirtyReverseLocations = new ValdeLor.Collections.Set();
        }

        /// <summary>
        /// Works through _dirtyConstraints as a worklist until it is empty, so any constraint put
        /// back into the set while the loop runs is handled too.
        /// </summary>
        public static void CheckAmbiguity()
        {
            Log.AddLogD("Checking Ambiguity ");
            Log.IncrementIndent();

            while(_dirtyConstraints.Size() > 0)
            {
                Constraint constraint = (Constraint)_dirtyConstraints.Any();
                _dirtyConstraints.Remove(constraint);

                Log.AddLogD("Checking Constraint " + constraint);
                Log.IncrementIndent();
                foreach (AmbiguityLocation location in constraint._locations)
                {
                    // A location is mandatory when its counter equals the number of positive
                    // determinations, e.g. 3 of 3. Each available choice there that no positive
                    // determination uses is invalidated. With no positive determinations both
                    // numbers are 0, so every location counts as mandatory and every choice as
                    // unused.
                    if (constraint.GetIsLocationMandatory(location))
                        foreach (AmbiguityChoice choice in location.GetAvailableChoices().ToSet())
                            if (!constraint.GetIsChoiceUsed(choice))
                            {
                                Log.AddLogD("Location " + location + " is mandatory and choice " + choice + " is no longer used");
                                Log.IncrementIndent();
                                choice.Invalidate(constraint);
                                Log.DecrementIndent();
                            }
                }
                Log.DecrementIndent();
            }
            Log.DecrementIndent();
        }

        public ValdeLor.Collections.Set GetAllDeterminations()
        {
            return _determinations;
        }

        public ValdeLor.Collections.Set GetPositiveDeterminations()
        {
            return _positiveDeterminations;
        }

        /// <summary>
        /// Every determination is kept in _determinations, and those whose GetIsValid returns true
        /// are also counted as positive.
        /// </summary>
        public void AddDetermination(AmbiguityDetermination determination)
        {
            if(determination.GetIsValid())
                AddPositiveDetermination(determination);
            _determinations.Insert(determination);
        }

        public void RemovePositiveDetermination(AmbiguityDetermination determination)
        {
            _positiveDeterminations.Remove(determination);
            DecreaseLocationAndChoiceCounters(determination);
        }

        public void AddPositiveDetermination(AmbiguityDetermination determination)
        {
            _positiveDeterminations.Insert(determination);
            IncreaseLocationAndChoiceCounters(determination);
        }

        private void IncreaseLocationAndChoiceCounters(AmbiguityDetermination determination)
        {
            // For each choice of the determination, the choice and its location both gain one. A
            // missing Hashtable entry reads as null and starts from 0, so a first use stores 1.
            foreach (AmbiguityChoice choice in determination.GetChoices())
            {
                object _choiceCounter = _positiveChoiceCounter[choice];
                int choiceCount = 0;
                if (_choiceCounter != null)
                    choiceCount = (int)_choiceCounter;
                _positiveChoiceCounter[choice] = choiceCount + 1;

                AmbiguityLocation location = choice.GetLocation();
                object _locationCounter = _positiveLocationCounter[location];
                int locationCount = 0;
                if (_locationCounter != null)
                    locationCount = (int)_locationCounter;
                _positiveLocationCounter[location] = locationCount + 1;

            }
        }

        private void DecreaseLocationAndChoiceCounters(AmbiguityDetermination determination)
        {
            foreach (AmbiguityChoice choice in determination.GetChoices())
            {
                // The determination must have been counted before. A zero count throws
                // AssertionViolationException, and a choice or location with no entry fails when
                // null is unboxed to int.
                int choiceCount = (int)_positiveChoiceCounter[choice];
                if (choiceCount == 0) throw new AssertionViolationException("Ambiguity choice counter cannot be zero prior to the removal of a determination");
                _positiveChoiceCounter[choice] = choiceCount - 1;

                AmbiguityLocation location = choice.GetLocation();
                int locationCount = (int)_positiveLocationCounter[location];
                if (locationCount == 0) throw new AssertionViolationException("Ambiguity location counter cannot be zero prior to the removal of a determination");
                _positiveLocationCounter[location] = locationCount - 1;
            }
        }

        public bool GetIsLocationMandatory(AmbiguityLocation location)
        {
            object obj = _positiveLocationCounter[location];
            int count = 0;
            if (obj != null) count = (int) obj;
            // Compares against all positive determinations, e.g. a location counted in 2 of 3 is
            // not mandatory.
            return count == _positiveDeterminations.Size();
        }

        public bool GetIsChoiceUsed(AmbiguityChoice choice)
        {
            object obj = _positiveChoiceCounter[choice];
            int count = 0;
            if (obj != null) count = (int)obj;
            // A choice missing from the table counts as unused.
            return count > 0;
        }

        #endregion

        #region Selection methods

        /// Check if ConstraintDefinition is on list
        public bool GetSelected()
        {
            return _hasSelected;
        }

        /// Set selection status
        public void SetSelected(bool hasSelected)
        {
            // Observers are notified only when the flag actually changes.
            if (_hasSelected != hasSelected)
            {
                _hasSelected = hasSelected;
                NotifyObservers("[SetSelected]");
            }
        }

        #endregion
        #region Evaluation queue methods

        /// <summary>
        /// Queues the constraint and records why. It joins the shared queue only when it had no
        /// reasons yet: a first call with S adds it and notifies, a repeat with S changes nothing,
        /// and a later call with T only appends T. A null reason, as passed by the constructor, is
        /// stored like any other.
        /// </summary>
        public void AddToEvaluationQueue(ScopeElement reason)
        {
                        // write in the evaluation queue only if empty
            bool added = _reasonForBeingInEvaluationQueue.Count == 0;
            if (added)
            {
                _constraintsInEvaluationQueue.Add(this);
            }

            // add the reason if not already contained in the reason list
            if (!_reasonForBeingInEvaluationQueue.Contains(reason))
            {
                // Each non-null reason is flagged as changed; RemoveFromEvaluationQueue clears the
                // flag again.
                if (reason != null)
                    reason.SetChanged(true);
                _reasonForBeingInEvaluationQueue.Add(reason);
            }

            if (added)
                NotifyObservers("[AddToEvaluationQueue]");
        }

        /// <summary>
        /// Does nothing for an unqueued constraint. Otherwise it clears the changed flag of each
        /// recorded non-null reason, forgets all reasons, leaves the shared queue and notifies
        /// observers.
        /// </summary>
        public void RemoveFromEvaluationQueue()
        {
            if(_reasonForBeingInEvaluationQueue.Count > 0)
            {
                foreach(Object o in _reasonForBeingInEvaluationQueue)
                {
                    ScopeElement reason = (ScopeElement) o;
                    if(reason != null) reason.SetChanged(false);
                }
                _reasonForBeingInEvaluationQueue.Clear();
                _constraintsInEvaluationQueue.Remove(this);
                NotifyObservers("[.RemoveFromEvaluationQueue]");
            }
        }

        public bool IsInEvaluationQueue()
        {
            // Membership is judged by the reason list rather than by searching the shared queue.
            return _reasonForBeingInEvaluationQueue.Count > 0;
        }

        #endregion
        #region Miscellaneous Getter and Setter Methods

        /// Get constraint element in the scope of the constraint defintion
        public Object GetBaseScopeElement()
        {
            return _baseElement;
        }

        public ValidationResultEnum ValidationResult
        {
            get { return _validationResult; }
            set
            {
                // Assigning the current value again sends no notification.
                if (value != _validationResult)
                {
                    _validationResult = value;
                    NotifyObservers("[ValidationResult]");
                }
            }
        }

        public Color GetColor()
        {
            // Maps each result to a display colour; any other value falls back to black, like
            // NOT_VALIDATED.
            if (ValidationResult == ValidationResultEnum.NOT_VALIDATED)
                return Color.Black;
            if (ValidationResult == ValidationResultEnum.NOT_APPLICABLE)
                return Color.Gray;
            if (ValidationResult == ValidationResultEnum.CONSISTENT)
                return Color.Green;
            if (ValidationResult == ValidationResultEnum.INCONSISTENT)
                return Color.Red;
            if (ValidationResult == ValidationResultEnum.ERROR)
                return Color.Violet;
            return Color.Black;
        }

        public Color GetBackColor()
        {
            // Reads the field directly; any result other than NOT_VALIDATED gets the neutral
            // colour from Preferences.
            if (_validationResult == ValidationResultEnum.NOT_VALIDATED)
                return Color.White;
            else
                return Preferences.ColorNeutral;
        }


        /// Get ID
        public int GetID()
        {
            return _id;
        }

        /// Compare to constraint instance
        public int CompareTo(Object o)
        {
            // Orders by display text, which includes the queue marker and the result suffix, so an
            // instance's position in a sorted list can change when it is queued or validated.
            return this.ToString().CompareTo(o.ToString());
        }

        /// Convert to string
        public override string ToString()
        {
            string prefix = "";
            // Example: a queued instance whose result is INCONSISTENT reads "* " + name + "  -
            // INCONSISTENT"; NOT_VALIDATED adds no suffix.
            if (IsInEvaluationQueue()) prefix = "* ";

            string postfix = "";
            if (ValidationResult == ValidationResultEnum.NOT_APPLICABLE)
                postfix = "  - N/A";
            else if (ValidationResult == ValidationResultEnum.CONSISTENT)
                postfix = "  - CONSISTENT";
            else if (ValidationResult == ValidationResultEnum.INCONSISTENT)
                postfix = "  - INCONSISTENT";
            else if (ValidationResult == ValidationResultEnum.ERROR)
                postfix = "  - ERROR";

            return prefix + GetName() + postfix;
        }

        /// Get string description
        public string GetName()
        {
            // Prevent rogue ambiguities
            bool ambiguityStack = UML13.MElement._ambiguityEnabled;
            // The previous flag is saved and restored in finally, so ambiguity mode returns to its
            // old value even if reading the name throws.
            UML13.MElement._ambiguityEnabled = false;

            try
            {
                // Builds the definition name, a space, the element's type and its name with line
                // breaks replaced by dashes, e.g. definition D on an element of type T named
                // "a\nb" gives "D T.a-b". Elements that are not model elements use the full type
                // name and ToString.
                if (_baseElement == null)
                    return _constraintDefinition.GetName() + " null";
                else if (_baseElement is UML13.IElement)
                    return _constraintDefinition.GetName() + " " + _baseElement.GetType().Name + "." + ((UML13.IElement)_baseElement).getName().Replace('\r', '-').Replace('\n', '-');
                else
                    return _constraintDefinition.GetName() + " " + _baseElement.GetType() + "." + _baseElement.ToString().Replace('\r', '-').Replace('\n', '-');
            }
            finally
            {
                UML13.MElement._ambiguityEnabled = ambiguityStack;
            }
        }

        public bool GetIsValid()
        {
            // Valid means that at least one choice sequence produced a positive determination.
            return _positiveDeterminations.Size() > 0;
        }

        #endregion
        #region Class attributes

        /// <summary>
        /// Both are set by each Validate: the time spent in the definition and the time spent
        /// rebuilding the scope.
        /// </summary>
        public System.TimeSpan _validationTime;
        public System.TimeSpan _validationOverheadTime;
        ConstraintDefinition _constraintDefinition = null;
        public object _baseElement = null;
        public int _id = -1;
        /// <summary>
        /// Scope elements recorded by the last Validate; their model elements are kept alongside in
        /// _modelElements.
        /// </summary>
        public ValdeLor.Collections.Sequence _scopeElements = new ValdeLor.Collections.Sequence();
        public ValdeLor.Collections.Set _modelElements = new ValdeLor.Collections.Set();
        public ValidationResultEnum _validationResult = ValidationResultEnum.NOT_VALIDATED;
        public ArrayList _reasonForBeingInEvaluationQueue = new ArrayList(); // Records for each direct dependency that the constraint is in evaluation queue

        private bool _hasSelected = false;
        
        public static Observable newInstance = new Observable();
        /// <summary>
        /// Registry of all live instances and the shared queue of instances waiting for validation;
        /// both are static and shared by every instance.
        /// </summary>
        public static ArrayList _allConstraints = new ArrayList();
        public static ArrayList _constraintsInEvaluationQueue = new ArrayList();
        public static int _constraintsCounter = 1;
        /// <summary>
        /// Counts evaluations that finished without an exception, across all instances;
        /// InitializeAll does not reset it.
        /// </summary>
        public static long _countEvaluations = 0;

        /// <summary>
        /// Worklist consumed by CheckAmbiguity.
        /// </summary>
        public static ValdeLor.Collections.Set _dirtyConstraints = new ValdeLor.Collections.Set();

        protected ValdeLor.Collections.Set _determinations = new ValdeLor.Collections.Set();
        protected ValdeLor.Collections.Set _positiveDeterminations = new ValdeLor.Collections.Set();
        public ValdeLor.Collections.Set _dirtyReverseLocations = new ValdeLor.Collections.Set();

        public ValdeLor.Collections.Set _locations = new ValdeLor.Collections.Set();

        /// <summary>
        /// The first table counts, per choice, the positive determinations that contain it. The
        /// second counts, per location, the choices in positive determinations that lie there.
        /// GetIsLocationMandatory and GetIsChoiceUsed read them.
        /// </summary>
        protected Hashtable _positiveChoiceCounter = new Hashtable();
        protected Hashtable _positiveLocationCounter = new Hashtable();

        protected int _size = 0;

        #endregion
	}
}
