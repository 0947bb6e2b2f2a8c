/*
 * Base class for a single model check. Each subclass passes the element types it applies to, an
 * identifier and a description to the protected constructor, and implements Validate for one
 * element. Running that constructor registers the definition in a static sequence and notifies
 * observers of newInstance, so InitializeAll only has to instantiate each check.
 * FindApplicableConstraintDefinitions then picks definitions for an element by its runtime type.
 * Each definition keeps the Constraint instances added to it, and Reset, Dispose and
 * ValidateAllConstraints pass each call on to those instances.
 */
using System;
using UML13;

namespace ValdeLor.UMLAnalyzer
{
	/// <summary>
	/// ConstraintDefinition encapsulates one constraint in the OCL sense, i.e.,
	/// an invariant that is defined for
	/// </summary>
	public abstract class ConstraintDefinition : Observable, IComparable
	{
		// singleton
		public static Observable newInstance = new Observable();

		/// <summary>
		/// Registry of every definition built through the protected constructor. InitializeAll
		/// replaces it with a new sequence, and Dispose removes single entries.
		/// </summary>
		public static ValdeLor.Collections.Sequence _constraintDefinitions = new ValdeLor.Collections.Sequence();

		/// <summary>
		/// Element types this definition applies to. They are compared with an element's runtime
		/// type according to _scopeMatch.
		/// </summary>
		public ValdeLor.Collections.Set _scopeClasses = null;
		public ScopeMatchEnum       _scopeMatch = ScopeMatchEnum.EXACT;
		public String               _name = null;
		public String               _description = null;
		/// <summary>
		/// AddConstraint and RemoveConstraint keep this set free of duplicates and notify observers
		/// only when it actually changes.
		/// </summary>
		public ValdeLor.Collections.Set      _constraints = new ValdeLor.Collections.Set();

		/// <summary>
		/// This constructor skips the checks and the registration, so a definition made with it
		/// never appears in FindApplicableConstraintDefinitions.
		/// </summary>
		public ConstraintDefinition()
		{
		}

		protected ConstraintDefinition(
			ValdeLor.Collections.Set scopeClasses,
			ScopeMatchEnum scopeMatch,
			String name,
			String description)
		{
			// check input
			Boolean f = (scopeClasses != null) && (name != null) && (description != null);
			// The checks run before registration, so a rejected definition is never inserted or
			// announced to observers.
			if (! f) throw new System.Exception("UML/Analyzer::Contraint constructor: scopeClasses, name, and description may not be null");
			f = (scopeClasses.Size() != 0);
			if (! f) throw new System.Exception("UML/Analyzer::Contraint constructor: scopeClasses must have one or more elements");

			_scopeClasses = scopeClasses;
			_scopeMatch = scopeMatch;
			_name = name;
			_description = description;

			// insert this into the list of all definitions
			_constraintDefinitions.Insert(this);

			// notify observers (alert that a new constraint definition has been created)
			newInstance.NotifyObservers(this, "[new]");
		}

		/// <summary>
		/// Owned constraints are disposed first, then this definition is removed from the registry
		/// and flagged as disposed.
		/// </summary>
		public void Dispose()
		{
			// tell all constraints to dispose themselves
			foreach (Constraint c in _constraints) c.Dispose();

			// remove the constraint from set of all constraints
			_constraintDefinitions.Remove(this);

			// state that you have been removed
			_disposed = true;
		}

		public void Reset()
		{
			// reset all constraint instances
			foreach (Constraint c in _constraints) c.Reset();
		}

		public ValdeLor.Collections.Set GetScopeClasses()
		{
			return _scopeClasses;
		}

		public ScopeMatchEnum GetScopeMatch()
		{
			return _scopeMatch;
		}

		public String GetName()
		{
			return _name;
		}

		public String GetDescription()
		{
			return _description;
		}

		public ValdeLor.Collections.Set GetConstraints()
		{
			return _constraints;
		}

		public abstract ValidationResultEnum Validate(Object baseElement);

		/// <summary>
		/// Orders definitions by name and then description. For example, "C01 Message action..."
		/// sorts before "C02 Calling direction...". The argument must not be null.
		/// </summary>
		public int CompareTo(Object o)
		{
			return ToString().CompareTo(o.ToString());
		}

		public override String ToString()
		{
			return _name + " " + _description;
		}

		public void AddConstraint(Constraint constraint)
		{
			System.Diagnostics.Debug.Assert(constraint != null, "Constraint may not be null in ConstraintDefinition.AddConstraint");
			if (! _constraints.Contains(constraint))
			{
				// insert into set
				_constraints.Insert(constraint);

				// notify observers (alert that a new constraint has been generated)
				NotifyObservers("[AddConstraint]");
			}
		}

		public void RemoveConstraint(Constraint constraint)
		{
			System.Diagnostics.Debug.Assert(constraint != null, "Constraint may not be null in ConstraintDefinition.RemoveConstraint");
			if (_constraints.Contains(constraint))
			{
				// remove from set
				_constraints.Remove(constraint);

				// notify observers (alert that a constraint has been removed)
				NotifyObservers("[RemoveConstraint]");
			}
		}

		/// <summary>
		/// Every owned constraint is validated, even after one fails. Only INCONSISTENT clears the
		/// result, so NOT_APPLICABLE leaves it true, and an empty set also returns true.
		/// </summary>
		public Boolean ValidateAllConstraints()
		{
			Boolean bo = true;
			foreach (Constraint c in _constraints)
				if(c.Validate() == ValidationResultEnum.INCONSISTENT)
					bo = false;
			return bo;
		}

        public static void InitializeAll()
        {
            // The registry is replaced before the definitions are created, so a repeated call
            // rebuilds the list instead of appending to it. Each constructor call below registers
            // itself.
            _constraintDefinitions = new ValdeLor.Collections.Sequence();

            new CCMessageActionInReceiversClassMethods();
            new CCMessageDirectionClassAssociations();
            new CCMessageSequenceMatchStatechartEvents();
            new CCStatechartActionInOwnerClassMethod();
            new CCMessageInteractionMustMatchAssociationCardinality();
            new CCObjectNameInClassAssociationEndName();
            new BPParentClassAttributeShouldNotReferToChildClass();
            new BPParentClassMethodParameterShouldNotReferToChildClass();
            new WFAssociationEndNamesMustBeUniqueWithinAssociation();
            new WFAtMostOneAssociationEndMayBeAggregationOrComposition();
            new WFAllClassifierConnectedByAssociationInSameNamespace();
            new WFClassifierConnectByAssociationCannotBeInterfaceIfNavigableAwayFromThatEnd();
            new WFClassifierMayNotBelongByCompositionToMultipleCompositeClassifiers();
            new WFMethodParameterMustHaveUniqueNames();
            new WFMethodParameterTypeMustBeIncludedInNamespaceOfMethodOwner();
            new WFClassAttributeNamesDifferentFromOutgoingAssociationEndNames();
            new WFMethodNameAndSignatureUniqueInClassifier();
            new WFAttributeNameUniqueWithinClassifier();
            new WFAttributeNameNotDeclaredInParentClassifiers();
            new WFOpposititeAssociationEndNamesMustBeUniqueInClassifier();
            new WFElementsOwnedByNamespaceMustHaveUniqueNames();
            new WFInterfaceMayOnlyContainPublicMethodsAndNoAttributes();
            new WFNoCircularClassInheritance();
            new WFTypeOfGeneralizableElementMustMatchTypeOfParentGeneralizableElement();
            new WFNamespaceOfGeneralizableElementMustMatchNamespaceOfParentGeneralizableElement();
        }

        public static void DisposeAll()
        {
            foreach(ConstraintDefinition c in _constraintDefinitions)
                c.Dispose();
        }

        /// <summary>
        /// Resets each registered definition, which in turn resets each of its constraints.
        /// </summary>
        public static void ResetAll()
        {
            foreach(ConstraintDefinition c in _constraintDefinitions)
                c.Reset();
        }

		/// <summary>
		/// Get all constraints inside the UML/Analyzer subsystem
		/// </summary>
		public static ValdeLor.Collections.Sequence GetConstraintDefinitions()
		{
			return _constraintDefinitions;
		}

		/// <summary>
		/// Find and fill all constraints that matches the base element 'o'
		/// </summary>
		public static ValdeLor.Collections.Set FindApplicableConstraintDefinitions(Object o)
		{
			// A null element yields an empty set instead of an exception.
			ValdeLor.Collections.Set set = new ValdeLor.Collections.Set();

			// error checking
			if (o == null) return set;

			// go and iterate!
			foreach (ConstraintDefinition c in _constraintDefinitions)
			{
				// With EXACT, only an element whose runtime type equals a scope type matches, so
				// C01 and C02 ignore subclasses of MMessage. ASSIGNABLE also accepts subtypes and
				// implementing types. Any other match value selects nothing.
				foreach (Type t in c.GetScopeClasses())
				{
					if (c.GetScopeMatch() == ScopeMatchEnum.EXACT)
					{
						if ((t != null) && t.Equals(o.GetType()))
						{
							set.Insert(c);
						}
					}
					else if (c.GetScopeMatch() == ScopeMatchEnum.ASSIGNABLE)
					{
						if ((t != null) && t.IsAssignableFrom(o.GetType()))
						{
							set.Insert(c);
						}
					}
				}
			}

			return set;
		}
	}
}
