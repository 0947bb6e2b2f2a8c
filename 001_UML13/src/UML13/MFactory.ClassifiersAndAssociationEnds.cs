/*
 * Reads UML 1.3 model data out of a design tool and holds hooks for pushing changes back, as
 * static members of the partial MFactory class. Each getter first swaps an MBase "Undefined"
 * sentinel for a default: an empty Set or Sequence, false, or null. It then branches on the shared
 * _isRose and _isMatlab flags. Where the chosen branch has code, it wraps the tool object from
 * owner.getDesignToolObject() in new model elements through the factory's new* methods; otherwise
 * the default or the caller's value comes back. Setters and add and remove methods return at once
 * on a sentinel and make no tool call in either branch. Rose collections are walked with 1-based
 * indices up to Count.
 */
using System;

using ValdeLor.Collections;

using RationalRose;

namespace UML13 {
	public partial class MFactory : MElement {
		
	// -------------------------------------------------------------
	// Methods to invoke tool functions
	// -------------------------------------------------------------
			
		#region CoreInstances


		public static Set getInstancesFromTool(IClassifier owner, Set instances)
		{
			// When the caller passes MBase.UndefinedSet, a new empty set takes its place. Neither
			// tool branch adds to it, so the result is that empty set or the caller's own set
			// unchanged.
			if (instances == MBase.UndefinedSet) instances = newSet();

			if (_isRose) {
			}
			else if (_isMatlab) {
			}

			return instances;
		}
		public static void addInstanceInTool(IClassifier owner, IInstance instance)
		{
			// An undefined instance is ignored. For a real one, neither branch issues a tool call,
			// so the tool model is left as it is.
			if (instance == MBase.UndefinedInstance) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}
		public static void removeInstanceInTool(IClassifier owner, IInstance instance)
		{       
			// Same early return as the add method, and removal also makes no tool call.
			if (instance == MBase.UndefinedInstance) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		#endregion 

		#region CorePrimitiveTypes

		// no operations

		#endregion

		#region BehavioralElementsCommonBehavior

		public static Set getCreateActionsFromTool(IClassifier owner, Set createActions) 
		{
			// Same pattern as getInstancesFromTool: only the sentinel is replaced, and otherwise
			// the set passed in is returned.
			if (createActions == MBase.UndefinedSet) createActions = newSet();

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
 		
			return createActions;
		}
		public static void addCreateActionInTool(IClassifier owner, ICreateAction createAction) 
		{
			if (createAction == MBase.UndefinedCreateAction) return;
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}
		public static void removeCreateActionInTool(IClassifier owner, ICreateAction createAction) 
		{
			if (createAction == MBase.UndefinedCreateAction) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		#endregion

		#region BehavioralElementsCollaborations

		/// <summary>
		/// Keyed by an association end rather than a classifier. It returns an empty set for the
		/// sentinel and the argument unchanged otherwise.
		/// </summary>
		public static Set getAssociationEndRolesFromTool(IAssociationEnd owner, Set associationEndRoles) 
		{
			if (associationEndRoles == MBase.UndefinedSet) associationEndRoles = newSet();

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
 		
			return associationEndRoles;
		}
		public static void addAssociationEndRoleInTool(IAssociationEnd owner, IAssociationEndRole associationEndRole) 
		{
			if (associationEndRole == MBase.UndefinedAssociationEndRole) return;
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}
		public static void removeAssociationEndRoleInTool(IAssociationEnd owner, IAssociationEndRole associationEndRole) 
		{
			if (associationEndRole == MBase.UndefinedAssociationEndRole) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		#endregion

		#region Collaborations

		public static Sequence getFeaturesFromTool(IClassifier owner, Sequence features)
		{
			// The sentinel is replaced here, but under Rose the sequence is rebuilt from scratch
			// below, so any caller-supplied features are dropped in that case.
			if (features == MBase.UndefinedSequence) features = newSequence();

			if (_isRose) {
				// Starting from a fresh sequence means a Rose owner that is neither a class nor a
				// category still gets an empty sequence rather than the caller's input.
				features = newSequence();
				// Features go in attributes first, then operations, each in Rose collection order.
				// For example, a class with two attributes and one operation yields [attr1, attr2,
				// op1].
				if (owner.getDesignToolObject() is IRoseClass) {
					IRoseAttributeCollection as1 = ((IRoseClass) owner.getDesignToolObject()).Attributes;
					// Rose collections are 1-based, so the index runs from 1 to Count inclusive.
					for (short j = 1; j <= as1.Count; j++) {
						features.Insert(newAttribute(as1.GetAt(j)));
					}
					IRoseOperationCollection os1 = ((IRoseClass) owner.getDesignToolObject()).Operations;
					for (short j = 1; j <= os1.Count; j++) {
						features.Insert(newOperation(os1.GetAt(j)));
					}
				}
				else if (owner.getDesignToolObject() is IRoseCategory) {
					// A Rose category contributes no features, so it ends with an empty sequence.
					features = newSequence();
				}
			}
			else if (_isMatlab) {
			}

			return features;
		}
		public static void addFeatureInTool(IClassifier owner, IFeature feature)
		{
			// Only the sentinel check acts; neither tool branch writes the feature.
			if (feature == MBase.UndefinedFeature) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}
		public static void removeFeatureInTool(IClassifier owner, IFeature feature)
		{       
			if (feature == MBase.UndefinedFeature) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static Set getAssociationEndsFromTool(IClassifier owner, Set associationEnds) 
		{
			// Unlike getFeaturesFromTool, the set is only rebuilt when the tool object is a Rose
			// class. For an object instance or any other type, the caller's set (or a new empty
			// one) is returned.
			if (associationEnds == MBase.UndefinedSet) associationEnds = newSet();

			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseClass) {
					associationEnds = newSet();
					// GetRoles supplies the class's roles, and each becomes one association end in
					// collection order.
					IRoseRoleCollection rs = ((IRoseClass) owner.getDesignToolObject()).GetRoles();
					for (short j = 1; j <= rs.Count; j++) {
						associationEnds.Insert(newAssociationEnd(rs.GetAt(j)));
					}
				}
				else if (owner.getDesignToolObject() is IRoseObjectInstance) {
				}
			}
			else if (_isMatlab) {	
			}
 		
			return associationEnds;
		}
		public static void addAssociationEndInTool(IClassifier owner, IAssociationEnd associationEnd) 
		{
			if (associationEnd == MBase.UndefinedAssociationEnd) return;
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}
		public static void removeAssociationEndInTool(IClassifier owner, IAssociationEnd associationEnd) 
		{
			if (associationEnd == MBase.UndefinedAssociationEnd) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		#endregion

		#region BehavioralElementsCollaborations

		public static Set getParticipantsFromTool(IClassifier owner, Set participants) 
		{
			// Participants follow the other read hooks: the sentinel becomes an empty set, and
			// otherwise the argument passes through.
			if (participants == MBase.UndefinedSet) participants = newSet();

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
 		
			return participants;
		}
		public static void addParticipantInTool(IClassifier owner, IAssociationEnd participant) 
		{
			if (participant == MBase.UndefinedAssociationEnd) return;
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}
		public static void removeParticipantInTool(IClassifier owner, IAssociationEnd participant) 
		{
			if (participant == MBase.UndefinedAssociationEnd) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		#endregion

		#region Collaborations

		public static IClass createClassInTool(IClass owner) 
		{
			// Only the Rose branch can create a class here; every other case, including Matlab,
			// ends in null.
			if (_isRose) {
				// All three conditions must hold: a non-empty name, a namespace, and a tool object
				// that is a Rose category (the type test alone also rejects null). The class is
				// added under that category with the owner's name. The new Rose object is wrapped
				// by newUnknown and cast to IClass, so the cast throws if newUnknown returns
				// anything else.
				if (!owner.getName().Equals("") && 
					owner.getNamespace() != null &&
					owner.getDesignToolObject() != null &&
					owner.getDesignToolObject() is IRoseCategory) {
					return ((IClass) newUnknown(((IRoseCategory) owner.getDesignToolObject()).AddClass(owner.getName())));
				}
			}
			else if (_isMatlab) {
			}

			return null;
		}

		public static bool getIsActiveFromTool(IClass owner, java.lang.Boolean isActive) 
		{
			// An undefined flag defaults to false, which is only used when the Rose branch does
			// not answer.
			if (isActive == MBase.UndefinedBoolean) isActive = new java.lang.Boolean(false);

			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseClass) {
					// A Rose class is active exactly when its Concurrency name equals "Active" (a
					// case-sensitive match). Any other name gives false, and the passed-in flag is
					// ignored.
					return ((IRoseClass) owner.getDesignToolObject()).Concurrency.Name.Equals("Active");
				}
			}
			else if (_isMatlab) {
			}
 		
			return isActive.booleanValue();
		}
		public static void setIsActiveInTool(IClass owner, java.lang.Boolean isActive) 
		{
			// Setting the flag makes no change in either tool.
			if (isActive == MBase.UndefinedBoolean) return;     
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static Sequence getParametersFromTool(IClass owner, Sequence parameters) 
		{
			if (parameters == MBase.UndefinedSequence) parameters = newSequence();

			if (_isRose) {
				// Under Rose the result is always a fresh sequence, so a non-class tool object
				// gives an empty list and never the caller's parameters.
				parameters = newSequence();
				if (owner.getDesignToolObject() is IRoseClass) {
					IRoseParameterCollection as1 = ((IRoseClass) owner.getDesignToolObject()).Parameters;
					for (short j = 1; j <= as1.Count; j++) {
						// Parameters keep the Rose collection order, which a Sequence preserves.
						parameters.Insert(newParameter(as1.GetAt(j)));
					}
				}
			}
			else if (_isMatlab) {
			}
 		
			return parameters;
		}
		public static void addParameterInTool(IClass owner, IParameter parameter) 
		{
			if (parameter == MBase.UndefinedParameter) return;
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}
		public static void removeParameterInTool(IClass owner, IParameter parameter) 
		{
			if (parameter == MBase.UndefinedParameter) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		#endregion

		#region DataTypes

		public static IDataType createDataTypeInTool(IDataType owner) 
		{
			// No tool creates data types through this hook, so callers always get null.
			return null;
		}

		#endregion

		#region Collaborations

		public static IStructuralFeature createStructuralFeatureInTool(IStructuralFeature owner) 
		{
			return null;
		}

		public static IMultiplicity getMultiplicityFromTool(IStructuralFeature owner, IMultiplicity multiplicity)
		{
			// For value-like properties the sentinel maps to null rather than to a new object, so
			// callers must handle a null multiplicity.
			if (multiplicity == MBase.UndefinedMultiplicity) multiplicity = null;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}

			return multiplicity;
		}
		public static void setMultiplicityInTool(IStructuralFeature owner, IMultiplicity multiplicity)
		{
			if (multiplicity == MBase.UndefinedMultiplicity) return;     

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static IChangeableKind getChangeabilityFromTool(IStructuralFeature owner, IChangeableKind changeability) 
		{
			// Changeability, like target scope below, is only normalised from the sentinel to
			// null; no tool value is read.
			if (changeability == MBase.UndefinedChangeableKind) changeability = null;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
 		
			return changeability;
		}
		public static void setChangeabilityInTool(IStructuralFeature owner, IChangeableKind changeability) 
		{
			if (changeability == MBase.UndefinedChangeableKind) return;     
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static IScopeKind getTargetScopeFromTool(IStructuralFeature owner, IScopeKind targetScope) 
		{
			if (targetScope == MBase.UndefinedScopeKind) targetScope = null;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
 		
			return targetScope;
		}
		public static void setTargetScopeInTool(IStructuralFeature owner, IScopeKind targetScope) 
		{
			if (targetScope == MBase.UndefinedScopeKind) return;     
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static IClassifier getTypeFromTool(IStructuralFeature owner, IClassifier type)
		{
			// An undefined type is treated as no known type.
			if (type == MBase.UndefinedClassifier)
				type = null;

			if (_isRose)
			{
				// Starts empty so that a tool object that is not a Rose attribute falls into the
				// empty-name case and returns null.
				string typeName = "";
				if (owner.getDesignToolObject() is IRoseAttribute) {
					// Whitespace is trimmed, so " int " and "int" name the same type.
					typeName = ((IRoseAttribute)owner.getDesignToolObject()).Type.Trim();
				}

				// Under Rose an empty type name always yields null, even if the caller passed a
				// type. A non-empty name that matches the current type's name returns that same
				// object and skips the lookup. For example, Type "Integer" with a type named
				// "Integer" returns the type unchanged.
				if (typeName.Equals(""))
					return null;
				else if (type != null && type.getName().Equals(typeName))
					return type;
				else 
				{
					// Otherwise the name is resolved as a qualified name across the model held in
					// _mbase.
					IElement owner1 = _mbase.findByQualifiedName(typeName);
					// If nothing is found, or the match is not a classifier, a new class named
					// after the type is made. So under Rose the result is never null once a name
					// exists.
					if (owner1 == null || !(owner1 is IClassifier))
						owner1 = newClass(typeName);
					return (IClassifier) owner1;
				}
			}
			else if (_isMatlab)
			{
			}

			// Reached only when the Rose flag is off, since every Rose path returns above.
			return type;
		}
		public static void setTypeInTool(IStructuralFeature owner, IClassifier type)
		{
			if (type == MBase.UndefinedClassifier) return;     

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		#endregion 

		#region Core

		public static INamespace createNamespaceInTool(INamespace owner) 
		{
			// Namespaces are never created in the tool here, so the result is null.
			return null;
		}

		#endregion
		#region Foundation


		public static Set getElementOwnershipsFromTool(INamespace owner, Set elementOwnerships)
		{
			// Element ownerships are not read from either tool; the result is the sentinel
			// replacement or the argument.
			if (elementOwnerships == MBase.UndefinedSet) elementOwnerships = newSet();
			
			if (_isRose) {
			}
			else if (_isMatlab) {
			}

			return elementOwnerships;
		}
		public static void addElementOwnershipInTool(INamespace owner, IElementOwnership elementOwnership)
		{
			if (elementOwnership == MBase.UndefinedElementOwnership) return;
			
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}
		public static void removeElementOwnershipInTool(INamespace owner, IElementOwnership elementOwnership)
		{       
			if (elementOwnership == MBase.UndefinedElementOwnership) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static Set getOwnedElementsFromTool(INamespace owner, Set ownedElements) 
		{
			if (ownedElements == MBase.UndefinedSet) ownedElements = newSet();

			if (_isRose) {
				// Under Rose the caller's set is discarded and a fresh one filled, whatever the
				// owner's type.
				ownedElements = newSet();
				// The collaboration test is on the model element itself, not its tool object. That
				// tool object is then cast to a Rose category, so the cast throws unless a
				// collaboration here wraps a Rose category.
				if (owner is ICollaboration) {
					// Each scenario diagram contributes its object instances as classifier roles
					// and each instance's links as association roles, all placed in this
					// collaboration's namespace. For example, one diagram whose object A has one
					// link yields A's role, then that link's role.
					IRoseScenarioDiagramCollection ds = ((IRoseCategory) owner.getDesignToolObject()).ScenarioDiagrams;
					for (short j = 1; j <= ds.Count; j++) {
						IRoseObjectInstanceCollection instances = ((IRoseScenarioDiagram) ds.GetAt(j)).GetObjects();
						for (short k = 1; k <= instances.Count; k++) {
							IClassifierRole role = newClassifierRole(instances.GetAt(k));
							role.setNamespace(owner);
							// getBase is called and its result dropped. It runs right after the
							// namespace is set and before the role goes into the set.
							role.getBase();
							ownedElements.Insert(role);
							// The links are read from the role's own tool object, cast back to a
							// Rose object instance, so that cast throws unless newClassifierRole
							// keeps the instance as the design tool object.
							IRoseLinkCollection links = ((IRoseObjectInstance) role.getDesignToolObject()).Links;
							for (short l = 1; l <= links.Count; l++) {
								IAssociationRole associationRole = newAssociationRole(links.GetAt(l));
								associationRole.setNamespace(owner);
								// getConnections and getBase are called only for their effects;
								// their results are not kept.
								associationRole.getConnections();
								associationRole.getBase();
								ownedElements.Insert(associationRole);
							}
						}
					}
					// A collaboration whose category has no scenario diagrams is disposed, yet the
					// empty set is still returned to the caller.
					if (ds.Count == 0) owner.dispose();
				}
				else if (owner.getDesignToolObject() is IRoseClass) {
					// A Rose class owns only its nested classes here.
					IRoseClassCollection cs1 = ((IRoseClass) owner.getDesignToolObject()).GetNestedClasses();
					for (short j = 1; j <= cs1.Count; j++) {
						ownedElements.Insert(newUnknown(cs1.GetAt(j)));
					}
				}
				else if (owner.getDesignToolObject() is IRoseCategory) {
					// A category yields classes, then subcategories, then associations, then use
					// cases. Each is wrapped by newUnknown, so the factory picks the model type.
					IRoseClassCollection cs1 = ((IRoseCategory) owner.getDesignToolObject()).Classes;
					for (short j = 1; j <= cs1.Count; j++) {
						ownedElements.Insert(newUnknown(cs1.GetAt(j)));
					}
					IRoseCategoryCollection cs2 = ((IRoseCategory) owner.getDesignToolObject()).Categories;
					for (short j = 1; j <= cs2.Count; j++) {
						ownedElements.Insert(newUnknown(cs2.GetAt(j)));
					}
					IRoseAssociationCollection as1 = ((IRoseCategory) owner.getDesignToolObject()).Associations;
					for (short j = 1; j <= as1.Count; j++) {
						ownedElements.Insert(newUnknown(as1.GetAt(j)));
					}
					IRoseUseCaseCollection us1 = ((IRoseCategory) owner.getDesignToolObject()).UseCases;
					for (short j = 1; j <= us1.Count; j++) {
						ownedElements.Insert(newUnknown(us1.GetAt(j)));
					}
				}
			}
			else if (_isMatlab && ((ToolMatlabApplication) owner.getDesignToolObject())._id.intValue()==1) {
				// for now just model-level charts
				java.util.Vector maCharts = ToolMatlabApplication.execute("sf('find','all', '.isa', 1)").getIntegerVector();
				// The Matlab branch runs only when the owner's tool object, cast to
				// ToolMatlabApplication, has id 1. The first query's integer ids form the chart
				// list. The second query returns the chart ids of the machine named sflib, and
				// only its first id, if any, is removed from that list. Unlike the Rose branch,
				// this one appends to the set it was given.
				java.util.Vector machine = ToolMatlabApplication.execute("sf('get', sf('find','all','machine.name','sflib'), '.charts')").getIntegerVector();
				// removeElement drops only the first matching occurrence, and the size check
				// avoids calling elementAt(0) on an empty result.
				if (machine.size()>0) maCharts.removeElement(machine.elementAt(0));
				for (int j=0; j<maCharts.size(); j++) {
					// The vector holds boxed integers, so each is cast before being wrapped in a
					// new ToolMatlabApplication and turned into a class.
					java.lang.Integer ch = (java.lang.Integer) maCharts.elementAt(j);
					IModelElement chart = newClass(new ToolMatlabApplication(ch));
					ownedElements.Insert(chart);
				}
			}
 		
			return ownedElements;
		}
		public static void addOwnedElementInTool(INamespace owner, IModelElement ownedElement) 
		{
			// Adding owned elements does not reach either tool.
			if (ownedElement == MBase.UndefinedModelElement) return;
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}
		public static void removeOwnedElementInTool(INamespace owner, IModelElement ownedElement) 
		{
			if (ownedElement == MBase.UndefinedModelElement) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static IAssociationEnd createAssociationEndInTool(IAssociationEnd owner) 
		{
			// Association ends are not created in any tool, so null is returned.
			return null;
		}

		public static bool getIsNavigableFromTool(IAssociationEnd owner, java.lang.Boolean isNavigable) 
		{
			// Defaults to false for the sentinel, which is used only when no Rose role answers.
			if (isNavigable == MBase.UndefinedBoolean) isNavigable = new java.lang.Boolean(false);

			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseRole) {
					// A Rose role reports navigability directly, overriding the caller's flag.
					return ((IRoseRole) owner.getDesignToolObject()).Navigable;
				}
			}
			else if (_isMatlab) {
			}
 		
			return isNavigable.booleanValue();
		}
		public static void setIsNavigableInTool(IAssociationEnd owner, java.lang.Boolean isNavigable) 
		{
			if (isNavigable == MBase.UndefinedBoolean) return;     
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		/// <summary>
		/// Ordering is never read from a tool, so the sentinel simply becomes null.
		/// </summary>
		public static IOrderingKind getOrderingFromTool(IAssociationEnd owner, IOrderingKind ordering) 
		{
			if (ordering == MBase.UndefinedOrderingKind) ordering = null;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
 		
			return ordering;
		}
		public static void setOrderingInTool(IAssociationEnd owner, IOrderingKind ordering) 
		{
			if (ordering == MBase.UndefinedOrderingKind) return;     
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static IAggregationKind getAggregationFromTool(IAssociationEnd owner, IAggregationKind aggregation)
		{
			if (aggregation == MBase.UndefinedAggregationKind) aggregation = null;

			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseRole) {
					// Non-aggregate roles map to NONE. For an aggregate role the containment name
					// decides: "ByValue" gives COMPOSITE, and any other name gives plain
					// aggregation.
					if (((IRoseRole) owner.getDesignToolObject()).Aggregate) {
						string cn1 = ((IRoseRichType) ((IRoseRole) owner.getDesignToolObject()).Containment).Name;
						if (cn1.Equals("ByValue")) return _mbase.AggregationKind_COMPOSITE();
						return _mbase.AggregationKind_AGG();
					}
					return _mbase.AggregationKind_NONE();
				}
			}
			else if (_isMatlab) {
			}
 		
			// Reached for a non-role tool object or a non-Rose tool. It returns the caller's
			// value, or null for the sentinel.
			return aggregation;
		}
		public static void setAggregationInTool(IAssociationEnd owner, IAggregationKind aggregation)
		{
			if (aggregation == MBase.UndefinedAggregationKind) return;     
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static IScopeKind getTargetScopeFromTool(IAssociationEnd owner, IScopeKind targetScope) 
		{
			// Target scope for association ends is never read from a tool.
			if (targetScope == MBase.UndefinedScopeKind) targetScope = null;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
 		
			return targetScope;
		}
		public static void setTargetScopeInTool(IAssociationEnd owner, IScopeKind targetScope) 
		{
			if (targetScope == MBase.UndefinedScopeKind) return;     
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static IMultiplicity getMultiplicityFromTool(IAssociationEnd owner, IMultiplicity multiplicity)
		{
			if (multiplicity == MBase.UndefinedMultiplicity) multiplicity = null;

			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseRole) {
					// A non-empty cardinality string is parsed into a single range by
					// newMultiplicityRange and wrapped in a multiplicity. An empty string falls
					// through to the caller's value.
					string cardinality = ((IRoseRole) owner.getDesignToolObject()).Cardinality;
					if (cardinality.Length > 0) return newMultiplicity(newMultiplicityRange(cardinality));
				}
			}
			else if (_isMatlab) {
			}

			return multiplicity;
		}
		public static void setMultiplicityInTool(IAssociationEnd owner, IMultiplicity multiplicity)
		{
			if (multiplicity == MBase.UndefinedMultiplicity) return;     

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static IChangeableKind getChangeabilityFromTool(IAssociationEnd owner, IChangeableKind changeability) 
		{
			// Changeability is not read from either tool, so only the sentinel is normalised.
			if (changeability == MBase.UndefinedChangeableKind) changeability = null;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
 		
			return changeability;
		}
		public static void setChangeabilityInTool(IAssociationEnd owner, IChangeableKind changeability) 
		{
			if (changeability == MBase.UndefinedChangeableKind) return;     
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static Set getConstrainedElementsFromTool(IConstraint owner, Set constrainedElements)
		{
			// Constrained elements are not read from the tool; the sentinel becomes an empty set.
			if (constrainedElements == MBase.UndefinedSet) constrainedElements = newSet();

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
			
			return constrainedElements;
		}
		public static void addConstrainedElementInTool(IConstraint owner, IModelElement constrainedElement)
		{
			if (constrainedElement == MBase.UndefinedModelElement) return;
			
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}
		public static void removeConstrainedElementInTool(IConstraint owner, IModelElement constrainedElement)
		{
			if (constrainedElement == MBase.UndefinedModelElement) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static IStereotype getConstrainedElementFromTool(IConstraint owner, IStereotype constrainedElement) 
		{
			// Typed as IStereotype. The sentinel maps to null, and no tool value is read.
			if (constrainedElement == MBase.UndefinedStereotype) constrainedElement = null;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
 		
			return constrainedElement;
		}
		public static void setConstrainedElementInTool(IConstraint owner, IStereotype constrainedElement) 
		{
			if (constrainedElement == MBase.UndefinedStereotype) return;     
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		#endregion

		#region CommonBehavior
		public static IInterface createInterfaceInTool(IInterface owner) 
		{
			// Interfaces are not created in the tool, so null is returned.
			return null;
		}

		public static IConstraint createConstraintInTool(IConstraint owner) 
		{
			return null;
		}

		public static IBooleanExpression getBodyFromTool(IConstraint owner, IBooleanExpression body)
		{
			// Constraint bodies come from neither tool, so the sentinel becomes null.
			if (body == MBase.UndefinedBooleanExpression) body = null;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}

			return body;
		}
		public static void setBodyInTool(IConstraint owner, IBooleanExpression body)
		{
			if (body == MBase.UndefinedBooleanExpression) return;     

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}
		#endregion

		#region Foundation

		public static IAssociation createAssociationInTool(IAssociation owner) 
		{
			// Associations are not created in the tool, so null is returned.
			return null;
		}

		public static bool getIsAbstractFromTool(IAssociation owner, java.lang.Boolean isAbstract) 
		{
			// Abstractness is not read from the tool, so the result is the caller's flag, or false
			// for the sentinel.
			if (isAbstract == MBase.UndefinedBoolean) isAbstract = new java.lang.Boolean(false);

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
 		
			return isAbstract.booleanValue();
		}
		public static void setIsAbstractInTool(IAssociation owner, java.lang.Boolean isAbstract) 
		{
			if (isAbstract == MBase.UndefinedBoolean) return;     
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static bool getIsDerivedFromTool(IAssociation owner, java.lang.Boolean isDerived)
		{
			if (isDerived == MBase.UndefinedBoolean) isDerived = new java.lang.Boolean(false);

			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseAssociation) {
					// A Rose association's Derived flag is returned as is, overriding the caller's
					// flag.
					return ((IRoseAssociation) owner.getDesignToolObject()).Derived;
				}
			}
			else if (_isMatlab) {
			}

			return isDerived.booleanValue();
		}
		public static void setIsDerivedInTool(IAssociation owner, java.lang.Boolean isDerived)
		{       
			if (isDerived == MBase.UndefinedBoolean) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static Set getAssociationRolesFromTool(IAssociation owner, Set associationRoles) 
		{
			// Association roles are not read from either tool.
			if (associationRoles == MBase.UndefinedSet) associationRoles = newSet();

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
 		
			return associationRoles;
		}
		public static void addAssociationRoleInTool(IAssociation owner, IAssociationRole associationRole) 
		{
			if (associationRole == MBase.UndefinedAssociationRole) return;
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}
		public static void removeAssociationRoleInTool(IAssociation owner, IAssociationRole associationRole) 
		{
			if (associationRole == MBase.UndefinedAssociationRole) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static Set getLinksFromTool(IAssociation owner, Set links) 
		{
			// Links are not read from either tool, so an empty set or the argument comes back.
			if (links == MBase.UndefinedSet) links = newSet();

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
 		
			return links;
		}
		public static void addLinkInTool(IAssociation owner, ILink link) 
		{
			if (link == MBase.UndefinedLink) return;
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}
		public static void removeLinkInTool(IAssociation owner, ILink link) 
		{
			if (link == MBase.UndefinedLink) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static IVisibilityKind getVisibilityFromTool(IAssociationEnd owner, IVisibilityKind visibility) 
		{
			if (visibility == MBase.UndefinedVisibilityKind) visibility = null;

			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseRole) {
					// The Rose export-control name is matched by prefix in the order Public,
					// Private, Protected. A name matching none of them falls through and returns
					// the caller's visibility, or null for the sentinel.
					string cn1 = ((IRoseRichType) ((IRoseRole) owner.getDesignToolObject()).ExportControl).Name;
					if (cn1.StartsWith("Public")) return _mbase.VisibilityKind_PUBLIC();
					if (cn1.StartsWith("Private")) return _mbase.VisibilityKind_PRIVATE();
					if (cn1.StartsWith("Protected")) return _mbase.VisibilityKind_PROTECTED();
				}
			}
			else if (_isMatlab) {
			}
 		
			return visibility;
		}
		public static void setVisibilityInTool(IAssociationEnd owner, IVisibilityKind visibility) 
		{
			if (visibility == MBase.UndefinedVisibilityKind) return;     
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static Sequence getQualifiersFromTool(IAssociationEnd owner, Sequence qualifiers) 
		{
			if (qualifiers == MBase.UndefinedSequence) qualifiers = newSequence();

			if (_isRose) {
				// Under Rose the qualifiers are always rebuilt, so a non-role tool object gives an
				// empty sequence.
				qualifiers = newSequence();
				if (owner.getDesignToolObject() is IRoseRole) {
					// The role's keys become attributes, in Rose collection order.
					IRoseAttributeCollection as1 = ((IRoseRole) owner.getDesignToolObject()).Keys;
					for (short j = 1; j <= as1.Count; j++) {
						qualifiers.Insert(newAttribute(as1.GetAt(j)));
					}
				}
			}
			else if (_isMatlab) {
			}
 		
			return qualifiers;
		}
		public static void addQualifierInTool(IAssociationEnd owner, IAttribute qualifier) 
		{
			if (qualifier == MBase.UndefinedAttribute) return;
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}
		public static void removeQualifierInTool(IAssociationEnd owner, IAttribute qualifier) 
		{
			if (qualifier == MBase.UndefinedAttribute) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static IClassifier getTypeFromTool(IAssociationEnd owner, IClassifier type)
		{
			if (type == MBase.UndefinedClassifier) type = null;

			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseRole) {
					// For a role, the supplier is wrapped by newUnknown and cast to IClassifier,
					// which throws if newUnknown returns anything else.
					return (IClassifier) newUnknown(((IRoseRole) owner.getDesignToolObject()).GetSupplier());
				}
				else if (owner.getDesignToolObject() is IRoseObjectInstance) {
					// For an object instance, the same tool object is wrapped as a classifier role
					// and stored as the end's type before being returned. This getter therefore
					// also changes owner.
					IClassifierRole instranceType = newClassifierRole(owner.getDesignToolObject());
					owner.setType(instranceType);
					return instranceType;
				}
			}
			else if (_isMatlab) {
			}

			return type;
		}
		public static void setTypeInTool(IAssociationEnd owner, IClassifier type)
		{
			// Setting the type makes no change in either tool.
			if (type == MBase.UndefinedClassifier) return;     

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static Set getSpecificationsFromTool(IAssociationEnd owner, Set specifications) 
		{
			// Specifications are never read from a tool.
			if (specifications == MBase.UndefinedSet) specifications = newSet();

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
 		
			return specifications;
		}
		public static void addSpecificationInTool(IAssociationEnd owner, IClassifier specification) 
		{
			if (specification == MBase.UndefinedClassifier) return;
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}
		public static void removeSpecificationInTool(IAssociationEnd owner, IClassifier specification) 
		{
			if (specification == MBase.UndefinedClassifier) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static Set getLinkEndsFromTool(IAssociationEnd owner, Set linkEnds) 
		{
			// Link ends are never read from a tool either.
			if (linkEnds == MBase.UndefinedSet) linkEnds = newSet();

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
 		
			return linkEnds;
		}
		public static void addLinkEndInTool(IAssociationEnd owner, ILinkEnd linkEnd) 
		{
			if (linkEnd == MBase.UndefinedLinkEnd) return;
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}
		public static void removeLinkEndInTool(IAssociationEnd owner, ILinkEnd linkEnd) 
		{
			if (linkEnd == MBase.UndefinedLinkEnd) return;

			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		public static IAssociation getAssociationFromTool(IAssociationEnd owner, IAssociation association) 
		{
			if (association == MBase.UndefinedAssociation) association = null;

			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseRole) {
					// The role's Association is wrapped by newAssociation each time this getter
					// runs under Rose.
					return newAssociation(((IRoseRole) owner.getDesignToolObject()).Association);
				}
			}
			else if (_isMatlab) {
			}
 		
			return association;
		}
		public static void setAssociationInTool(IAssociationEnd owner, IAssociation association) 
		{
			// Setting the association makes no change in either tool.
			if (association == MBase.UndefinedAssociation) return;     
     
			if (_isRose) {
			}
			else if (_isMatlab) {
			}
		}

		#endregion

	}
}
