/*
 * Connects model elements (associations, attributes, operations, parameters, methods,
 * generalizations and association classes) to the object each one keeps from a design tool,
 * through static helpers on MFactory. Getter helpers take the owner and the value it currently
 * holds and return the value to use; set, add and remove helpers take a new value. Each helper
 * first compares its argument by reference with the matching MBase.Undefined sentinel: getters
 * replace it with null, an empty set or false, and write helpers return at once. When _isRose is
 * set, some getters read the IRose object from owner.getDesignToolObject() and wrap it through
 * factories such as newAssociationEnd, newGeneralization, newUnknown and newExpression; in all
 * other cases, _isMatlab included, the held value comes back unchanged. Reading a child's
 * generalizations or a generalization's parent also inserts that generalization into the parent's
 * _specializationsFromTool set, which getSpecializationsFromTool prunes and returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RationalRose;
using ValdeLor;
using ValdeLor.Collections;


namespace UML13 {
	public partial class MFactory: MElement {
		// Association
		
		public static IAssociationClass getAssociationClassFromTool(IAssociation owner, IAssociationClass associationClass) {
			// The sentinel becomes null. For an IRoseAssociation owner, a non-null LinkClass is
			// wrapped as a new association class. For any other owner or tool, or when LinkClass
			// is null, the held value is returned.
			if (associationClass == MBase.UndefinedAssociationClass) {
				associationClass = null;
			}
			// The && short-circuits, so getDesignToolObject is called only when _isRose is set.
			if (_isRose &&
					owner.getDesignToolObject() is IRoseAssociation) {
				IRoseClass link = ((IRoseAssociation) owner.getDesignToolObject()).LinkClass;
				if (link != null) {
					return newAssociationClass(link);
				}
			}
			return associationClass;
		}
		
		public static void setAssociationClassInTool(IAssociation owner, IAssociationClass associationClass) {
			// Write helpers in this file all follow this shape: return on the sentinel, then
			// return in the Rose and Matlab branches. Any call therefore ends without a change
			// made by this code.
			if (associationClass == MBase.UndefinedAssociationClass) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static Set getConnectionsFromTool(IAssociation owner, Set connections) {
			// Returns the association's ends. Under Rose the ends are rebuilt from the tool, and
			// for a link the existing ends are reused. The sentinel maps to an empty set.
			if (connections == MBase.UndefinedSet) {
				connections = newSet();
			}
			if (_isRose) {
				// Under Rose the held set is dropped and a fresh one is built on every call. A
				// design object that is neither an association nor a link yields an empty set.
				connections = newSet();
				if (owner.getDesignToolObject() is IRoseAssociation) {
					// An association contributes exactly two ends, wrapped from Role1 and Role2.
					connections.Insert(newAssociationEnd((((IRoseAssociation) owner.getDesignToolObject()).Role1)));
					connections.Insert(newAssociationEnd((((IRoseAssociation) owner.getDesignToolObject()).Role2)));
				} else if (owner.getDesignToolObject() is IRoseLink) {
					// A link's two ends are wrapped as classifier roles, and the association ends
					// of the owner are then matched against each role.
					IClassifierRole end1 = newClassifierRole((((IRoseLink) owner.getDesignToolObject()).LinkRole1));
					IClassifierRole end2 = newClassifierRole((((IRoseLink) owner.getDesignToolObject()).LinkRole2));
					// Intersecting a role's ends with the owner's current connections picks out
					// ends already attached to this owner for that role. For example, a role with
					// ends {e1, e7} and owner connections {e1, e2} give {e1}, and e1 is reused.
					Set ends1 = end1.getAssociationEnds().Intersection((Collection) owner.getConnections());
					Set ends2 = end2.getAssociationEnds().Intersection((Collection) owner.getConnections());
					if (ends1.Size() > 0) {
						connections.InsertAll((Collection) ends1);
					} else {
						// With no matching end, a new end role is created, added to the owner's
						// connections, put in the result and typed by the classifier role.
						IAssociationEndRole end = newAssociationEndRole();
						owner.addConnection(end);
						connections.Insert(end);
						end.setType(end1);
					}
					// The second role is handled the same way and independently, so one side can
					// be reused while the other is created.
					if (ends2.Size() > 0) {
						connections.InsertAll((Collection) ends2);
					} else {
						IAssociationEndRole end = newAssociationEndRole();
						owner.addConnection(end);
						connections.Insert(end);
						end.setType(end2);
					}
				}
			}
			// Without Rose data the set returns as is, which is empty when the sentinel came in.
			if (_isMatlab) {
				return connections;
			}
			return connections;
		}
		
		public static void addConnectionInTool(IAssociation owner, IAssociationEnd connection) {
			if (connection == MBase.UndefinedAssociationEnd) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static void removeConnectionInTool(IAssociation owner, IAssociationEnd connection) {
			// Returns on the sentinel and otherwise does nothing in any branch.
			if (connection == MBase.UndefinedAssociationEnd) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		// GeneralizableElement
		
		public static IGeneralizableElement createGeneralizableElementInTool(IGeneralizableElement owner) {
			// Create helpers here return null and build nothing in the tool.
			return null;
		}
		
		public static bool getIsAbstractFromTool(IGeneralizableElement owner, java.lang.Boolean isAbstract) {
			// The sentinel becomes false. Every branch returns the held flag, so abstractness is
			// not read from the tool here.
			if (isAbstract == MBase.UndefinedBoolean) {
				isAbstract = new java.lang.Boolean(false);
			}
			if (_isRose) {
				return isAbstract.booleanValue();
			}
			if (_isMatlab) {
				return isAbstract.booleanValue();
			}
			return isAbstract.booleanValue();
		}
		
		public static void setIsAbstractInTool(IGeneralizableElement owner, java.lang.Boolean isAbstract) {
			if (isAbstract == MBase.UndefinedBoolean) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static Set getGeneralizationsFromTool(IGeneralizableElement owner, Set generalizations) {
			// Collects a class's inheritance and realization relations as generalizations and
			// registers each one with its parent.
			if (generalizations == MBase.UndefinedSet) {
				generalizations = newSet();
			}
			if (_isRose) {
				// The set is rebuilt on every call under Rose, and a design object that is not an
				// IRoseClass yields an empty set.
				generalizations = newSet();
				if (owner.getDesignToolObject() is IRoseClass) {
					IRoseInheritRelationCollection generalizationsRose = ((IRoseClass) owner.getDesignToolObject()).GetInheritRelations();
					// The collection is walked with GetAt from 1 through Count using a short
					// counter. An empty collection skips the loop.
					for (short i = 1; i <= generalizationsRose.Count; i++) {
						IRoseInheritRelation generalizationRose = generalizationsRose.GetAt(i);
						IGeneralization generalization = newGeneralization(generalizationRose);
						generalizations.Insert(generalization);
						// The supplier is wrapped by newUnknown and cast to MGeneralizableElement.
						// When it is non-null, the generalization goes into both its
						// specializations and its _specializationsFromTool cache, which
						// getSpecializationsFromTool returns.
						MGeneralizableElement parent = (MGeneralizableElement) newUnknown(generalizationRose.GetSupplier());
						if (parent != null) {
							parent.addSpecialization(generalization);
							parent._specializationsFromTool.Insert(generalization);
						}
					}
					// Realization relations are handled exactly like inheritance relations, so
					// each one also becomes an IGeneralization whose parent is the supplier.
					IRoseRealizeRelationCollection generalizationsRose2 = ((IRoseClass) owner.getDesignToolObject()).GetRealizeRelations();
					for (short i = 1; i <= generalizationsRose2.Count; i++) {
						IRoseRealizeRelation generalizationRose = generalizationsRose2.GetAt(i);
						IGeneralization generalization = newGeneralization(generalizationRose);
						generalizations.Insert(generalization);
						MGeneralizableElement parent = (MGeneralizableElement) newUnknown(generalizationRose.GetSupplier());
						if (parent != null) {
							parent.addSpecialization(generalization);
							parent._specializationsFromTool.Insert(generalization);
						}
					}
				}
			}
			if (_isMatlab) {
				return generalizations;
			}
			return generalizations;
		}
		
		public static void addGeneralizationInTool(IGeneralizableElement owner, IGeneralization generalization) {
			if (generalization == MBase.UndefinedGeneralization) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static void removeGeneralizationInTool(IGeneralizableElement owner, IGeneralization generalization) {
			if (generalization == MBase.UndefinedGeneralization) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static Set getSpecializationsFromTool(IGeneralizableElement owner, Set specializations) {
			// Under Rose, returns the owner's _specializationsFromTool cache after dropping
			// deleted entries. Otherwise returns the held set, or an empty set for the sentinel.
			if (specializations == MBase.UndefinedSet) {
				specializations = newSet();
			}
			if (_isRose) {
				specializations = newSet();
				if (owner is MGeneralizableElement) {
					// lag removal of deleted inheritence links
					Iterator _iter0 = ((Collection) ((Collection) ((MGeneralizableElement) owner)._specializationsFromTool).ToSet()).Iterator();
					// The loop walks a ToSet copy of the cache, so the Remove calls change the
					// cache without altering the collection being iterated.
					while (_iter0.hasNext()) {
						IElement specialization = (IElement) _iter0.next();
						// Only entries whose getIsDeleted is true are removed. Live
						// specializations stay in place.
						if (specialization.getIsDeleted()) {
							((MGeneralizableElement) owner)._specializationsFromTool.Remove(specialization);
						}
					}
					// The cache object itself is returned rather than a new set, so later inserts
					// and removals on the cache show through to anyone holding the result.
					return ((MGeneralizableElement) owner)._specializationsFromTool;
				}
			}
			// Under Rose, an owner that is not an MGeneralizableElement reaches here with the
			// empty set made above.
			if (_isMatlab) {
				return specializations;
			}
			return specializations;
		}
		
		public static void addSpecializationInTool(IGeneralizableElement owner, IGeneralization specialization) {
			if (specialization == MBase.UndefinedGeneralization) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static void removeSpecializationInTool(IGeneralizableElement owner, IGeneralization specialization) {
			if (specialization == MBase.UndefinedGeneralization) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		// Attribute
		
		public static IAttribute createAttributeInTool(IAttribute owner) {
			return null;
		}
		
		public static IExpression getInitialValueFromTool(IAttribute owner, IExpression initialValue) {
			// Turns the attribute's trimmed InitValue into an expression and reuses the held one
			// when its name matches.
			if (initialValue == MBase.UndefinedExpression) {
				initialValue = null;
			}
			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseAttribute) {
					String name = ((IRoseAttribute) owner.getDesignToolObject()).InitValue.Trim();
					// A blank or whitespace-only InitValue yields null, even if an expression was
					// held.
					if (name.Equals("")) {
						return null;
					}
					// For example, a held expression named "0" with InitValue " 0 " trims to "0"
					// and is returned, keeping the same object across reads.
					if (initialValue != null && initialValue.getName().Equals(name)) {
						return initialValue;
					}
					// Any other text gets a fresh expression named after the trimmed value.
					return newExpression(name);
				}
			}
			if (_isMatlab) {
				return initialValue;
			}
			return initialValue;
		}
		
		public static void setInitialValueInTool(IAttribute owner, IExpression initialValue) {
			if (initialValue == MBase.UndefinedExpression) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static IState getStateFromTool(IAttribute owner, IState state) {
			// The held state is passed through in every branch, after the sentinel is mapped to
			// null.
			if (state == MBase.UndefinedState) {
				state = null;
			}
			if (_isRose) {
				return state;
			}
			if (_isMatlab) {
				return state;
			}
			return state;
		}
		
		public static void setStateInTool(IAttribute owner, IState state) {
			if (state == MBase.UndefinedState) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static Set getAssociationEndRolesFromTool(IAttribute owner, Set associationEndRoles) {
			// Like the other set-valued getters that never consult the tool, this returns the held
			// set or, for the sentinel, a new empty one.
			if (associationEndRoles == MBase.UndefinedSet) {
				associationEndRoles = newSet();
			}
			if (_isRose) {
				return associationEndRoles;
			}
			if (_isMatlab) {
				return associationEndRoles;
			}
			return associationEndRoles;
		}
		
		public static void addAssociationEndRoleInTool(IAttribute owner, IAssociationEndRole associationEndRole) {
			if (associationEndRole == MBase.UndefinedAssociationEndRole) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static void removeAssociationEndRoleInTool(IAttribute owner, IAssociationEndRole associationEndRole) {
			if (associationEndRole == MBase.UndefinedAssociationEndRole) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static Set getAttributeLinksFromTool(IAttribute owner, Set attributeLinks) {
			// Attribute links are never read from the tool, so the held set is returned.
			if (attributeLinks == MBase.UndefinedSet) {
				attributeLinks = newSet();
			}
			if (_isRose) {
				return attributeLinks;
			}
			if (_isMatlab) {
				return attributeLinks;
			}
			return attributeLinks;
		}
		
		public static void addAttributeLinkInTool(IAttribute owner, IAttributeLink attributeLink) {
			if (attributeLink == MBase.UndefinedAttributeLink) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static void removeAttributeLinkInTool(IAttribute owner, IAttributeLink attributeLink) {
			if (attributeLink == MBase.UndefinedAttributeLink) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static IAssociationEnd getAssociationEndFromTool(IAttribute owner, IAssociationEnd associationEnd) {
			// Returns an association end when the attribute's Rose context is a role.
			if (associationEnd == MBase.UndefinedAssociationEnd) {
				associationEnd = null;
			}
			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseAttribute) {
					// Any exception from GetContext or newAssociationEnd is swallowed, and the
					// method falls through to return the held end.
					try {
						IRoseItem context = ((IRoseAttribute) owner.getDesignToolObject()).GetContext();
						// Contexts other than IRoseRole, such as a class, leave the held value in
						// place.
						if (context is IRoseRole) {
							return newAssociationEnd(context);
						}
					} catch (System.Exception) {
					}
				}
			}
			if (_isMatlab) {
				return associationEnd;
			}
			return associationEnd;
		}
		
		public static void setAssociationEndInTool(IAttribute owner, IAssociationEnd associationEnd) {
			if (associationEnd == MBase.UndefinedAssociationEnd) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		// Operation
		
		public static IOperation createOperationInTool(IOperation owner) {
			return null;
		}
		
		public static ICallConcurrencyKind getConcurrencyFromTool(IOperation owner, ICallConcurrencyKind concurrency) {
			// Maps the Rose operation's concurrency name to a call concurrency kind.
			if (concurrency == MBase.UndefinedCallConcurrencyKind) {
				concurrency = null;
			}
			if (_isRose) {
				String toolConcurrency = ((IRoseOperation) owner.getDesignToolObject()).Concurrency.Name;
				// Names compare with ordinal, case-sensitive Equals: "Sequential" gives
				// SEQUENTIAL, "Guarded" gives GUARDED and "Synchronous" gives CONCURRENT. Any
				// other name falls through to the held value, which is null for the sentinel.
				if (toolConcurrency.Equals("Sequential")) {
					return _mbase.CallConcurrencyKind_SEQUENTIAL();
				}
				if (toolConcurrency.Equals("Guarded")) {
					return _mbase.CallConcurrencyKind_GUARDED();
				}
				if (toolConcurrency.Equals("Synchronous")) {
					return _mbase.CallConcurrencyKind_CONCURRENT();
				}
			}
			if (_isMatlab) {
				return concurrency;
			}
			return concurrency;
		}
		
		public static void setConcurrencyInTool(IOperation owner, ICallConcurrencyKind concurrency) {
			if (concurrency == MBase.UndefinedCallConcurrencyKind) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static bool getIsRootFromTool(IOperation owner, java.lang.Boolean isRoot) {
			// Same shape as the other boolean getters: the sentinel becomes false, and the held
			// flag is returned in every branch.
			if (isRoot == MBase.UndefinedBoolean) {
				isRoot = new java.lang.Boolean(false);
			}
			if (_isRose) {
				return isRoot.booleanValue();
			}
			if (_isMatlab) {
				return isRoot.booleanValue();
			}
			return isRoot.booleanValue();
		}
		
		public static void setIsRootInTool(IOperation owner, java.lang.Boolean isRoot) {
			if (isRoot == MBase.UndefinedBoolean) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static bool getIsLeafFromTool(IOperation owner, java.lang.Boolean isLeaf) {
			// isLeaf is not read from the tool, so the held flag, false by default, is always the
			// result.
			if (isLeaf == MBase.UndefinedBoolean) {
				isLeaf = new java.lang.Boolean(false);
			}
			if (_isRose) {
				return isLeaf.booleanValue();
			}
			if (_isMatlab) {
				return isLeaf.booleanValue();
			}
			return isLeaf.booleanValue();
		}
		
		public static void setIsLeafInTool(IOperation owner, java.lang.Boolean isLeaf) {
			if (isLeaf == MBase.UndefinedBoolean) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static bool getIsAbstractFromTool(IOperation owner, java.lang.Boolean isAbstract) {
			if (isAbstract == MBase.UndefinedBoolean) {
				isAbstract = new java.lang.Boolean(false);
			}
			if (_isRose) {
				return isAbstract.booleanValue();
			}
			if (_isMatlab) {
				return isAbstract.booleanValue();
			}
			return isAbstract.booleanValue();
		}
		
		public static void setIsAbstractInTool(IOperation owner, java.lang.Boolean isAbstract) {
			if (isAbstract == MBase.UndefinedBoolean) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static String getSemanticsFromTool(IOperation owner, String semantics) {
			// For an IRoseOperation the tool's Semantics text is returned directly, replacing the
			// held value. It is neither trimmed nor turned into null when empty, unlike the
			// expression getters.
			if (semantics == MBase.UndefinedString) {
				semantics = null;
			}
			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseOperation) {
					return ((IRoseOperation) owner.getDesignToolObject()).Semantics;
				}
			}
			if (_isMatlab) {
				return semantics;
			}
			return semantics;
		}
		
		public static void setSemanticsInTool(IOperation owner, String semantics) {
			if (semantics == MBase.UndefinedString) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static String getPreconditionsFromTool(IOperation owner, String preconditions) {
			// Same as semantics: Preconditions text from the Rose operation is returned untouched.
			if (preconditions == MBase.UndefinedString) {
				preconditions = null;
			}
			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseOperation) {
					return ((IRoseOperation) owner.getDesignToolObject()).Preconditions;
				}
			}
			if (_isMatlab) {
				return preconditions;
			}
			return preconditions;
		}
		
		public static void setPreconditionsInTool(IOperation owner, String preconditions) {
			if (preconditions == MBase.UndefinedString) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static String getPostconditionsFromTool(IOperation owner, String postconditions) {
			// Same as semantics: Postconditions text is returned untouched.
			if (postconditions == MBase.UndefinedString) {
				postconditions = null;
			}
			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseOperation) {
					return ((IRoseOperation) owner.getDesignToolObject()).Postconditions;
				}
			}
			if (_isMatlab) {
				return postconditions;
			}
			return postconditions;
		}
		
		public static void setPostconditionsInTool(IOperation owner, String postconditions) {
			if (postconditions == MBase.UndefinedString) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static Set getCallActionsFromTool(IOperation owner, Set callActions) {
			// Call actions are never read from the tool. The held set, or an empty one, is
			// returned.
			if (callActions == MBase.UndefinedSet) {
				callActions = newSet();
			}
			if (_isRose) {
				return callActions;
			}
			if (_isMatlab) {
				return callActions;
			}
			return callActions;
		}
		
		public static void addCallActionInTool(IOperation owner, ICallAction callAction) {
			if (callAction == MBase.UndefinedCallAction) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static void removeCallActionInTool(IOperation owner, ICallAction callAction) {
			if (callAction == MBase.UndefinedCallAction) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static Set getOccurrencesFromTool(IOperation owner, Set occurrences) {
			// Occurrences are likewise passed through.
			if (occurrences == MBase.UndefinedSet) {
				occurrences = newSet();
			}
			if (_isRose) {
				return occurrences;
			}
			if (_isMatlab) {
				return occurrences;
			}
			return occurrences;
		}
		
		public static void addOccurrenceInTool(IOperation owner, ICallEvent occurrence) {
			if (occurrence == MBase.UndefinedCallEvent) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static void removeOccurrenceInTool(IOperation owner, ICallEvent occurrence) {
			if (occurrence == MBase.UndefinedCallEvent) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static Set getCollaborationsFromTool(IOperation owner, Set collaborations) {
			// Collaborations are likewise passed through.
			if (collaborations == MBase.UndefinedSet) {
				collaborations = newSet();
			}
			if (_isRose) {
				return collaborations;
			}
			if (_isMatlab) {
				return collaborations;
			}
			return collaborations;
		}
		
		public static void addCollaborationInTool(IOperation owner, ICollaboration collaboration) {
			if (collaboration == MBase.UndefinedCollaboration) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static void removeCollaborationInTool(IOperation owner, ICollaboration collaboration) {
			if (collaboration == MBase.UndefinedCollaboration) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static Set getMethodsFromTool(IOperation owner, Set methods) {
			// Methods are likewise passed through.
			if (methods == MBase.UndefinedSet) {
				methods = newSet();
			}
			if (_isRose) {
				return methods;
			}
			if (_isMatlab) {
				return methods;
			}
			return methods;
		}
		
		public static void addMethodInTool(IOperation owner, IMethod method) {
			if (method == MBase.UndefinedMethod) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static void removeMethodInTool(IOperation owner, IMethod method) {
			if (method == MBase.UndefinedMethod) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		// Parameter
		
		public static IParameter createParameterInTool(IParameter owner) {
			return null;
		}
		
		public static IExpression getDefaultValueFromTool(IParameter owner, IExpression defaultValue) {
			// Reads a parameter's trimmed InitValue the same way as getInitialValueFromTool: blank
			// gives null, a matching held name reuses the held expression, and otherwise a new
			// expression is made.
			if (defaultValue == MBase.UndefinedExpression) {
				defaultValue = null;
			}
			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseParameter) {
					String name = ((IRoseParameter) owner.getDesignToolObject()).InitValue.Trim();
					if (name.Equals("")) {
						return null;
					}
					if (defaultValue != null && defaultValue.getName().Equals(name)) {
						return defaultValue;
					}
					return newExpression(name);
				} else if (owner.getDesignToolObject() is IRoseOperation) {
					return null;
				}
			}
			if (_isMatlab) {
				return defaultValue;
			}
			return defaultValue;
		}
		
		public static void setDefaultValueInTool(IParameter owner, IExpression defaultValue) {
			if (defaultValue == MBase.UndefinedExpression) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static IParameterDirectionKind getKindFromTool(IParameter owner, IParameterDirectionKind kind) {
			// Derives the direction from the kind of Rose object only. Every IRoseParameter
			// becomes INOUT whatever the tool says, and an IRoseOperation becomes RETURN. Other
			// owners keep the held kind.
			if (kind == MBase.UndefinedParameterDirectionKind) {
				kind = null;
			}
			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseParameter) {
					return _mbase.ParameterDirectionKind_INOUT();
				} else if (owner.getDesignToolObject() is IRoseOperation) {
					return _mbase.ParameterDirectionKind_RETURN();
				}
			}
			if (_isMatlab) {
				return kind;
			}
			return kind;
		}
		
		public static void setKindInTool(IParameter owner, IParameterDirectionKind kind) {
			if (kind == MBase.UndefinedParameterDirectionKind) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static IEvent getEventFromTool(IParameter owner, IEvent _event) {
			if (_event == MBase.UndefinedEvent) {
				_event = null;
			}
			if (_isRose) {
				return _event;
			}
			if (_isMatlab) {
				return _event;
			}
			return _event;
		}
		
		public static void setEventInTool(IParameter owner, IEvent _event) {
			if (_event == MBase.UndefinedEvent) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static Set getObjectFlowStatesFromTool(IParameter owner, Set objectFlowStates) {
			if (objectFlowStates == MBase.UndefinedSet) {
				objectFlowStates = newSet();
			}
			if (_isRose) {
				return objectFlowStates;
			}
			if (_isMatlab) {
				return objectFlowStates;
			}
			return objectFlowStates;
		}
		
		public static void addObjectFlowStateInTool(IParameter owner, IObjectFlowState objectFlowState) {
			if (objectFlowState == MBase.UndefinedObjectFlowState) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static void removeObjectFlowStateInTool(IParameter owner, IObjectFlowState objectFlowState) {
			if (objectFlowState == MBase.UndefinedObjectFlowState) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static Set getStatesFromTool(IParameter owner, Set states) {
			if (states == MBase.UndefinedSet) {
				states = newSet();
			}
			if (_isRose) {
				return states;
			}
			if (_isMatlab) {
				return states;
			}
			return states;
		}
		
		public static void addStateInTool(IParameter owner, IObjectFlowState state) {
			if (state == MBase.UndefinedObjectFlowState) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static void removeStateInTool(IParameter owner, IObjectFlowState state) {
			if (state == MBase.UndefinedObjectFlowState) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static IBehavioralFeature getBehavioralFeatureFromTool(IParameter owner, IBehavioralFeature behavioralFeature) {
			if (behavioralFeature == MBase.UndefinedBehavioralFeature) {
				behavioralFeature = null;
			}
			if (_isRose) {
				return behavioralFeature;
			}
			if (_isMatlab) {
				return behavioralFeature;
			}
			return behavioralFeature;
		}
		
		public static void setBehavioralFeatureInTool(IParameter owner, IBehavioralFeature behavioralFeature) {
			if (behavioralFeature == MBase.UndefinedBehavioralFeature) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static IClassifier getTypeFromTool(IParameter owner, IClassifier type) {
			// Resolves the type named by the tool to a classifier, reusing or creating one as
			// needed.
			if (type == MBase.UndefinedClassifier) {
				type = null;
			}
			if (_isRose) {
				// The name comes from an attribute's Type, a parameter's Type or an operation's
				// ReturnType, trimmed. Any other design object leaves "", which returns null
				// below.
				String name = "";
				if (owner.getDesignToolObject() is IRoseAttribute) {
					name = ((IRoseAttribute) owner.getDesignToolObject()).Type.Trim();
				} else if (owner.getDesignToolObject() is IRoseParameter) {
					name = ((IRoseParameter) owner.getDesignToolObject()).Type.Trim();
				} else if (owner.getDesignToolObject() is IRoseOperation) {
					name = ((IRoseOperation) owner.getDesignToolObject()).ReturnType.Trim();
				}
				if (name.Equals("")) {
					return null;
				}
				// When the held type already has this name, it is returned unchanged.
				if (type != null && type.getName().Equals(name)) {
					return type;
				}
				// The name is looked up as a qualified name. If nothing is found, or the match is
				// not a classifier, newClass(name) supplies one. For example, ReturnType " Date "
				// trims to "Date" and, if unresolved, yields a class named "Date".
				IElement element = _mbase.findByQualifiedName(name);
				if (element == null ||
						!(element is IClassifier)) {
					element = newClass(name);
				}
				return (IClassifier) element;
			}
			if (_isMatlab) {
				return type;
			}
			return type;
		}
		
		public static void setTypeInTool(IParameter owner, IClassifier type) {
			if (type == MBase.UndefinedClassifier) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		// Method
		
		public static IMethod createMethodInTool(IMethod owner) {
			return null;
		}
		
		public static IProcedureExpression getBodyFromTool(IMethod owner, IProcedureExpression body) {
			// The body is not read from the tool, so the held procedure expression is returned.
			if (body == MBase.UndefinedProcedureExpression) {
				body = null;
			}
			if (_isRose) {
				return body;
			}
			if (_isMatlab) {
				return body;
			}
			return body;
		}
		
		public static void setBodyInTool(IMethod owner, IProcedureExpression body) {
			if (body == MBase.UndefinedProcedureExpression) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static IOperation getSpecificationFromTool(IMethod owner, IOperation specification) {
			// The specification is likewise passed through after the sentinel is mapped to null.
			if (specification == MBase.UndefinedOperation) {
				specification = null;
			}
			if (_isRose) {
				return specification;
			}
			if (_isMatlab) {
				return specification;
			}
			return specification;
		}
		
		public static void setSpecificationInTool(IMethod owner, IOperation specification) {
			if (specification == MBase.UndefinedOperation) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		// Generalization
		
		public static IGeneralization createGeneralizationInTool(IGeneralization owner) {
			return null;
		}
		
		public static String getDiscriminatorFromTool(IGeneralization owner, String discriminator) {
			// The discriminator is likewise passed through.
			if (discriminator == MBase.UndefinedString) {
				discriminator = null;
			}
			if (_isRose) {
				return discriminator;
			}
			if (_isMatlab) {
				return discriminator;
			}
			return discriminator;
		}
		
		public static void setDiscriminatorInTool(IGeneralization owner, String discriminator) {
			if (discriminator == MBase.UndefinedString) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static IGeneralizableElement getChildFromTool(IGeneralization owner, IGeneralizableElement child) {
			// Under Rose the child is the client of the inheritance or realization relation,
			// wrapped by newUnknown. The held child is ignored in that case.
			if (child == MBase.UndefinedGeneralizableElement) {
				child = null;
			}
			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseInheritRelation) {
					return (IGeneralizableElement) newUnknown(((IRoseInheritRelation) owner.getDesignToolObject()).GetClient());
				} else if (owner.getDesignToolObject() is IRoseRealizeRelation) {
					return (IGeneralizableElement) newUnknown(((IRoseRealizeRelation) owner.getDesignToolObject()).GetClient());
				}
			}
			if (_isMatlab) {
				return child;
			}
			return child;
		}
		
		public static void setChildInTool(IGeneralization owner, IGeneralizableElement child) {
			if (child == MBase.UndefinedGeneralizableElement) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static IGeneralizableElement getParentFromTool(IGeneralization owner, IGeneralizableElement parent) {
			// Reads the parent from the relation's supplier and keeps the specialization
			// bookkeeping on both parents in step.
			if (parent == MBase.UndefinedGeneralizableElement) {
				parent = null;
			}
			if (_isRose) {
				// The previous parent is kept so that a change can be detected after the supplier
				// is read.
				IGeneralizableElement old = parent;
				if (owner.getDesignToolObject() is IRoseInheritRelation) {
					parent = (IGeneralizableElement) newUnknown(((IRoseInheritRelation) owner.getDesignToolObject()).GetSupplier());
				} else if (owner.getDesignToolObject() is IRoseRealizeRelation) {
					parent = (IGeneralizableElement) newUnknown(((IRoseRealizeRelation) owner.getDesignToolObject()).GetSupplier());
				}
				// Parents are compared by reference. For example, if the held parent is A and the
				// supplier now wraps to B, the owner leaves A's specializations and cache and
				// joins B's.
				if (old != parent) {
					// On a first read the held parent is null, so only the add side runs. An owner
					// whose design object is neither relation type keeps the old parent, and
					// nothing moves.
					if (old != null) {
						old.removeSpecialization(owner);
						((MGeneralizableElement) old)._specializationsFromTool.Remove(owner);
					}
					if (parent != null) {
						parent.addSpecialization(owner);
						((MGeneralizableElement) parent)._specializationsFromTool.Insert(owner);
					}
				}
			}
			if (_isMatlab) {
				return parent;
			}
			return parent;
		}
		
		public static void setParentInTool(IGeneralization owner, IGeneralizableElement parent) {
			if (parent == MBase.UndefinedGeneralizableElement) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		// AssociationClass
		
		public static IAssociationClass createAssociationClassInTool(IAssociationClass owner) {
			// As with the other create helpers, null is returned.
			return null;
		}
		
		public static bool getIsActiveFromTool(IAssociationClass owner, java.lang.Boolean isActive) {
			// isActive is not read from the tool. The held flag, false for the sentinel, is
			// returned.
			if (isActive == MBase.UndefinedBoolean) {
				isActive = new java.lang.Boolean(false);
			}
			if (_isRose) {
				return isActive.booleanValue();
			}
			if (_isMatlab) {
				return isActive.booleanValue();
			}
			return isActive.booleanValue();
		}
		
		public static void setIsActiveInTool(IAssociationClass owner, java.lang.Boolean isActive) {
			if (isActive == MBase.UndefinedBoolean) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		public static IAssociation getAssociationFromTool(IAssociationClass owner, IAssociation association) {
			// Under Rose, an IRoseRole yields its own Association, and an IRoseClass yields the
			// association it is linked to through GetLinkAssociation.
			if (association == MBase.UndefinedAssociation) {
				association = null;
			}
			if (_isRose) {
				if (owner.getDesignToolObject() is IRoseRole) {
					return newAssociation((((IRoseRole) owner.getDesignToolObject()).Association));
				} else if (owner.getDesignToolObject() is IRoseClass) {
					return newAssociation((((IRoseClass) owner.getDesignToolObject()).GetLinkAssociation()));
				}
			}
			if (_isMatlab) {
				return association;
			}
			return association;
		}
		
		public static void setAssociationInTool(IAssociationClass owner, IAssociation association) {
			if (association == MBase.UndefinedAssociation) {
				return;
			}
			if (_isRose) {
				return;
			}
			if (_isMatlab) {
				return;
			}
		}
		
		// ElementOwnership
		
		public static IElementOwnership createElementOwnershipInTool(IElementOwnership owner) {
			// Creating an element ownership in the tool returns null.
			return null;
		}
	}
}
