/*
 * Maps objects from an external design tool onto this library's UML 1.3 model elements, and builds
 * the activity, collaboration and action elements of that model. newUnknown looks at the tool
 * object's runtime interfaces in the _isRose branch, or asks the tool for a numeric type code in
 * the _isMatlab branch. It then hands off to the matching new* factory, or returns null for kinds
 * it does not model. Each factory has three overloads: a blank element, a named one, and one bound
 * to a tool object, which first looks the object up in the shared _mbase store under a "<unique
 * id>-<type name>" key. Every newly built element passes through preCache. Depending on the static
 * _batchCaching and _caching flags, preCache does nothing more, lets the element cache itself, or
 * reads the element's main properties and registers it with _mbase by kind.
 */
using System;
using ValdeLor.Collections;
using RationalRose;

namespace UML13
{
	public partial class MFactory : MElement
	{
		public MFactory()
		{
		}
		#region IElement Implementation

		/// <summary>
		/// Returns a fixed ID instead of one derived from a tool object, in the same
		/// "&lt;id&gt;-&lt;type name&gt;" shape as the lookup keys built by the factories below.
		/// </summary>
		public override string getID()
		{
			return "1-MFactory";
		}
		#endregion

		#region Common Static Members
		/// <summary>
		/// Compared against IRoseState.StateKind.Value in newUnknown. Any other kind value leaves
		/// the switch without a match, so newUnknown returns null.
		/// </summary>
		private const int RoseStatePlain = 0;
		private const int RoseStateHistory = 1;
		private const int RoseStateFinal = 2;
		/// <summary>
		/// Compared with IRoseScenarioDiagram.GetDiagramType(). Every other result is wrapped as a
		/// collaboration diagram.
		/// </summary>
		private const int RoseSequenceDiagram = 1;

		public static object _comFactory = null;
		public static WinWaitingDlg _waitingDlg;

		/// <summary>
		/// Turns an arbitrary tool object into the model element it stands for. Returns null for a
		/// null argument, for tool kinds that are deliberately left unmapped, and when neither
		/// _isRose nor _isMatlab is set. The checks run in order and the first match wins, so a
		/// more specific interface must be tested before a broader one that it also satisfies.
		/// </summary>
		public static  IElement newUnknown(object toolObject)
		{
			if (toolObject == null)
				return null;
			else
			{
				if (_isRose) 
				{
					// A class stereotyped exactly "Actor" becomes an actor, a class with a link
					// association becomes an association class, and any other class becomes a
					// plain class. Equals is called on Stereotype itself, so Stereotype must be
					// non-null here.
					if (toolObject is IRoseClass)
						if (((IRoseClass)toolObject).Stereotype.Equals("Actor"))
							return newActor(toolObject);
						else if (((IRoseClass)toolObject).GetLinkAssociation() != null)
							return newAssociationClass(toolObject);
						else
							return newClass(toolObject);
					// Categories are split on the case-sensitive "subsystem" stereotype. Every
					// other category becomes a model.
					if (toolObject is IRoseCategory)
						if (((IRoseCategory)toolObject).Stereotype.Equals("subsystem"))
							return newSubsystem(toolObject);
						else
							return newModel(toolObject);
					// Tested ahead of the IRoseRelation block, so an object that satisfies both
					// interfaces becomes an association.
					if (toolObject is IRoseAssociation)
						return newAssociation(toolObject);
					if (toolObject is IRoseRelation)
					{
						// Class relations are resolved entirely inside this block and never fall
						// through to the later relation checks. A has-relationship or any unlisted
						// subtype yields null.
						if (toolObject is IRoseClassRelation)
						{
							if (toolObject is IRoseClassDependency)
								return newDependency(toolObject);
							if (toolObject is IRoseHasRelationship)
								return null;
							// Inheritance here and realization further down both map to
							// generalizations. Instantiation, like class dependency, maps to a
							// dependency.
							if (toolObject is IRoseInheritRelation)
								return newGeneralization(toolObject);
							if (toolObject is IRoseInstantiateRelation)
								return newDependency(toolObject);
							return null;
						}
						if (toolObject is IRoseCategoryDependency)
							return newDependency(toolObject);
						if (toolObject is IRoseConnectionRelation)
							return null;
						if (toolObject is IRoseDependencyRelation)
						{
							// Object flows are filtered out before the general dependency case;
							// without this check they would be turned into dependencies.
							if (toolObject is IRoseObjectFlow)
								return null;
							return newDependency(toolObject);
						}
						if (toolObject is IRoseModuleVisibilityRelationship)
							return null;
						if (toolObject is IRoseRealizeRelation)
							return newGeneralization(toolObject);
						if (toolObject is IRoseRole)
							return newAssociationEnd(toolObject);
						if (toolObject is IRoseTransition)
							return newTransition(toolObject);
						// Any other relation kind yields null here and never reaches the
						// attribute, operation and state checks below.
						return null;
					}
					if (toolObject is IRoseAttribute)
						return newAttribute(toolObject);
					if (toolObject is IRoseOperation)
						return newOperation(toolObject);
					if (toolObject is IRoseParameter)
						return newParameter(toolObject);
					if (toolObject is IRoseStateMachine)
						return newStateMachine(toolObject);
					if (toolObject is IRoseStateMachineOwner)
						return null;
					if (toolObject is IRoseAction)
						return newAction(toolObject);
					if (toolObject is IRoseSwimLane)
						return null;
					// Decisions and sync items become pseudostates and activities become action
					// states. These tests must stay ahead of the StateKind switch, because that
					// switch is reached only by objects that match none of them. A state vertex
					// that matches nothing here ends at the final return null.
					if ((toolObject is IRoseStateVertex) || (toolObject is IRoseState))
					{
						if (toolObject is IRoseDecision)
							return newPseudostate(toolObject);
						if (toolObject is IRoseSyncItem)
							return newPseudostate(toolObject);
						if (toolObject is IRoseActivity)
							return newActionState(toolObject);
						// Example: a plain state (kind 0) with SubStates.Count 3 becomes a
						// composite state, and one with 0 substates becomes a simple state. Kind 2
						// gives a final state and kind 1 a pseudostate.
						if (toolObject is IRoseState)
							switch (((IRoseState)toolObject).StateKind.Value)
							{
								case RoseStateFinal:
									return newFinalState(toolObject);
								case RoseStateHistory:
									return newPseudostate(toolObject);
								case RoseStatePlain:
								{
									if (((IRoseState)toolObject).SubStates.Count == 0)
										return newSimpleState(toolObject);
									return newCompositeState(toolObject);
								}
							}
					} 
					else if (toolObject is IRoseDiagram)
					{
						// Use-case diagrams are class diagrams marked by IsUseCaseDiagram, so that
						// test decides between the two wrappers.
						if (toolObject is IRoseClassDiagram)
						{
							if (((IRoseClassDiagram)toolObject).IsUseCaseDiagram())
								return WinBase.newUseCaseDiagram(toolObject);
							return WinBase.newClassDiagram(toolObject);
						}
						if (toolObject is IRoseStateDiagram)
						{
							// A state diagram is wrapped only when its parent context maps to a
							// model element through a recursive newUnknown call. A null context,
							// or one that maps to null, ends at return null. The recursion also
							// fetches or builds that owning element as a side effect.
							object context = ((IRoseStateDiagram)toolObject).GetParentContext();
							IModelElement modelElement = null;
							if (context != null)
							{
								modelElement = (IModelElement)newUnknown(context);
								if (modelElement != null)
								{
									// IsActivityDiagram chooses between the activity diagram
									// wrapper and the statechart wrapper for the same tool object.
									if (((IRoseStateDiagram)toolObject).IsActivityDiagram)
										return WinBase.newActivityDiagram(toolObject);
									return WinBase.newStateChartDiagram(toolObject);
								}
							}
						}
						else if (toolObject is IRoseScenarioDiagram)
						{
							// Only the value RoseSequenceDiagram selects the sequence wrapper.
							if (((IRoseScenarioDiagram)toolObject).GetDiagramType() == RoseSequenceDiagram)
								return WinBase.newSequenceDiagram(toolObject);
							return WinBase.newCollaborationDiagram(toolObject);
						}
					} 
					else
					{
						// Reached only for objects that are neither state vertices nor diagrams.
						// Links become association roles, object instances become classifier
						// roles, messages and use cases keep their kind, and views, events,
						// modules, controllable units, devices, processes and processors return
						// null.
						if (toolObject is IRoseItemView)
							return null;
						if (toolObject is IRoseEvent)
							return null;
						if (toolObject is IRoseLink)
							return newAssociationRole(toolObject);
						if (toolObject is IRoseObjectInstance)
							return newClassifierRole(toolObject);
						if (toolObject is IRoseMessage)
							return newMessage(toolObject);
						if (toolObject is IRoseUseCase)
							return newUseCase(toolObject);
						if (toolObject is IRoseModule)
							return null;
						if (toolObject is IRoseControllableUnit)
							return null;
						if (toolObject is IRoseDevice)
							return null;
						if (toolObject is IRoseProcess)
							return null;
						if (toolObject is IRoseProcessor)
							return null;
					}
				}
				else if (_isMatlab)
				{
					// Builds a command string around the object's _id, runs it through
					// ToolMatlabApplication.execute and reads an integer back. Only codes 4, 5 and
					// 6 are mapped, to states, transitions and pseudostates; any other code ends
					// at return null. The cast requires toolObject to be a ToolMatlabApplication
					// whenever _isMatlab is set.
					double dd = ToolMatlabApplication.execute("sf('get'," +  ((ToolMatlabApplication)toolObject)._id +",'.isa')").getInteger().intValue();
					if (dd == 4)
					{
						// A second query on the object's '.treeNode.child' decides the state's
						// shape: a result of 0 gives a simple state, and any other value gives a
						// composite state.
						if (ToolMatlabApplication.execute("sf('get'," + ((ToolMatlabApplication)toolObject)._id +",'.treeNode.child')").getInteger().intValue() == 0)
							return newSimpleState(toolObject);
						return newCompositeState(toolObject);
					}
					if (dd == 5)
						return newTransition(toolObject);
					if (dd == 6)
						return newPseudostate(toolObject);
				}
				return null;
			}
		}

		/// <summary>
		/// Called on every freshly built element, never on one found in _mbase. getID runs first on
		/// every path and its result is discarded. With _batchCaching set nothing else happens.
		/// Otherwise, if _caching is set the element runs its own cache(); if neither flag is set
		/// the element is registered with _mbase by kind. The else-if chain tests IClassifier
		/// first, so a classifier that also implements a later interface is registered only along
		/// the classifier path.
		/// </summary>
		public static void preCache(IElement element)
		{
			element.getID();
			if (!_batchCaching)
				if (_caching)
					element.cache();
				else if(element is IClassifier)
				{
					// For classes, the stereotype, behaviors, features and owned elements are read
					// and the results thrown away. getParameters is invoked by name on the
					// behavioral-feature collection. The class is then added both as a class and,
					// just after, as a classifier.
					if (element is IClass)
					{
						((IClass) element).getStereotype();
						((IClass) element).getBehaviors();
						((IClass) element).getFeatures();
						((ValdeLor.Collections.Collection) ((IClass)element).getBehavioralFeatures()).Invoke("getParameters");
						((IClass)element).getOwnedElements();
						_mbase.addClass((IClass) element);
					}
					_mbase.addClassifier((IClassifier) element);
				}
				else if (element is IRelationship)
				{
					((IRelationship) element).getClassifiers();
					_mbase.addRelationship((IRelationship) element);
				}
				else if (element is IStateMachine)
					_mbase.addStateMachine((IStateMachine) element);
				else if (element is IPackage)
				{
					((IPackage) element).getBehaviors();
					((IPackage) element).getOwnedElements();
					((IPackage) element).getStereotype();
					// A package's behaviors, owned elements and stereotype are read first, in that
					// order, before registration.
					_mbase.addPackage((IPackage) element);
				}
				else if (element is ICollaboration)
					_mbase.addCollaboration((ICollaboration) element);
				else if (element is IInteraction)
					_mbase.addInteraction((IInteraction) element);
				else if (element is IInstance)
					_mbase.addInstance((IInstance) element);
				else if (element is IActivityGraph)
					_mbase.addActivityGraph((IActivityGraph) element);
		}
		#endregion

		#region IActionState Members

		/// <summary>
		/// Builds an action state with no tool binding. Nothing is looked up in _mbase, so each
		/// call returns a new element.
		/// </summary>
		public static IActionState newActionState()
		{
			IActionState res = (IActionState)((_comFactory != null) ? new MActionState() : new MActionState());
			preCache(res);
			return res;
		}

		/// <summary>
		/// Same as the blank overload, except that the name is set before preCache, so any caching
		/// or registration step sees the name.
		/// </summary>
		public static  IActionState newActionState(string name)
		{
			IActionState res = (IActionState)((_comFactory != null) ? new MActionState() : new MActionState());
			res.setName(name);
			preCache(res);
			return res;
		}

		/// <summary>
		/// Returns the element already stored for this tool object, or builds and binds a new one.
		/// The key is GetUniqueID plus "-MActionState"; for example, an ID of "A7" gives
		/// "A7-MActionState". The suffix keeps one tool object's keys apart across element types.
		/// newUnknown reaches this overload for Rose activities.
		/// </summary>
		public static IActionState newActionState(object toolObject)
		{
			if (toolObject == null)
				return newActionState();
			else
			{
				IActionState res = null;
				// The casts throw InvalidCastException if toolObject is not of the flagged tool's
				// type. With neither flag set, no lookup happens and res stays null, so a fresh
				// element is always built.
				if (_isRose) 
					res = (IActionState)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MActionState");
				else if (_isMatlab)
					res = (IActionState)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MActionState");
				// A cached hit is returned as it is, and preCache is not run on it again.
				if (res != null)
					return res;
				else
				{
					res = (IActionState)((_comFactory != null) ? new MActionState() : new MActionState());
					// The tool object is attached before preCache, so the getters and cache() that
					// preCache calls run against the bound element.
					res.setDesignToolObject(toolObject);
					preCache(res);
					return res;					
				}
			}
		}
		#endregion

		#region IActivityGraph Members

		/// <summary>
		/// Unlike most factories in this class, activity graphs are added to _mbase explicitly
		/// after preCache. This way they are registered even when _batchCaching or _caching makes
		/// preCache skip its own registration.
		/// </summary>
		public static IActivityGraph newActivityGraph()
		{
			IActivityGraph res = (IActivityGraph)((_comFactory != null) ? new MActivityGraph() : new MActivityGraph());
			preCache(res);
			_mbase.addActivityGraph(res);
			return res;
		}

		public static  IActivityGraph newActivityGraph(string name)
		{
			IActivityGraph res = (IActivityGraph)((_comFactory != null) ? new MActivityGraph() : new MActivityGraph());
			res.setName(name);
			preCache(res);
			_mbase.addActivityGraph(res);
			return res;
		}

		/// <summary>
		/// Looks up "&lt;unique id&gt;-MActivityGraph". A newly built graph is bound, passed
		/// through preCache and then explicitly registered, in that order.
		/// </summary>
		public static IActivityGraph newActivityGraph(object toolObject)
		{
			if (toolObject == null)
				return newActivityGraph();
			else
			{
				IActivityGraph res = null;
				if (_isRose) 
					res = (IActivityGraph)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MActivityGraph");
				else if (_isMatlab)
					res = (IActivityGraph)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MActivityGraph");
				if (res != null)
					return res;
				else
				{
					res = (IActivityGraph)((_comFactory != null) ? new MActivityGraph() : new MActivityGraph());
					res.setDesignToolObject(toolObject);
					preCache(res);
					_mbase.addActivityGraph(res);
					return res;					
				}
			}
		}
		#endregion

		#region ICallState Members

		/// <summary>
		/// Unbound call state. Whether it reaches _mbase depends only on preCache and its flags.
		/// </summary>
		public static ICallState newCallState()
		{
			ICallState res = (ICallState)((_comFactory != null) ? new MCallState() : new MCallState());
			preCache(res);
			return res;
		}

		public static  ICallState newCallState(string name)
		{
			ICallState res = (ICallState)((_comFactory != null) ? new MCallState() : new MCallState());
			res.setName(name);
			preCache(res);
			return res;
		}

		/// <summary>
		/// Looks up "&lt;unique id&gt;-MCallState". A null toolObject falls back to an unbound
		/// element instead of returning null.
		/// </summary>
		public static ICallState newCallState(object toolObject)
		{
			if (toolObject == null)
				return newCallState();
			else
			{
				ICallState res = null;
				if (_isRose) 
					res = (ICallState)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MCallState");
				else if (_isMatlab)
					res = (ICallState)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MCallState");
				if (res != null)
					return res;
				else
				{
					res = (ICallState)((_comFactory != null) ? new MCallState() : new MCallState());
					res.setDesignToolObject(toolObject);
					preCache(res);
					return res;					
				}
			}
		}

		#endregion

		#region IClassifierInState Members

		/// <summary>
		/// Unbound classifier-in-state element; each call creates a new instance.
		/// </summary>
		public static IClassifierInState newClassifierInState()
		{
			IClassifierInState res = (IClassifierInState)((_comFactory != null) ? new MClassifierInState() : new MClassifierInState());
			preCache(res);
			return res;
		}

		public static IClassifierInState newClassifierInState(string name)
		{
			IClassifierInState res = (IClassifierInState)((_comFactory != null) ? new MClassifierInState() : new MClassifierInState());
			res.setName(name);
			preCache(res);
			return res;
		}

		/// <summary>
		/// Looks up "&lt;unique id&gt;-MClassifierInState" before building, so repeated calls with
		/// one tool object return the stored element once it is in _mbase.
		/// </summary>
		public static IClassifierInState newClassifierInState(object toolObject)
		{
			if (toolObject == null)
				return newClassifierInState();
			else
			{
				IClassifierInState res = null;
				if (_isRose) 
					res = (IClassifierInState)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MClassifierInState");
				else if (_isMatlab)
					res = (IClassifierInState)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MClassifierInState");
				if (res != null)
					return res;
				else
				{
					res = (IClassifierInState)((_comFactory != null) ? new MClassifierInState() : new MClassifierInState());
					res.setDesignToolObject(toolObject);
					preCache(res);
					return res;					
				}
			}
		}

		#endregion

		#region IObjectFlowState Members

		/// <summary>
		/// Unbound object flow state; no _mbase lookup is made.
		/// </summary>
		public static IObjectFlowState newObjectFlowState()
		{
			IObjectFlowState res = (IObjectFlowState)((_comFactory != null) ? new MObjectFlowState() : new MObjectFlowState());
			preCache(res);
			return res;
		}

		public static IObjectFlowState newObjectFlowState(string name)
		{
			IObjectFlowState res = (IObjectFlowState)((_comFactory != null) ? new MObjectFlowState() : new MObjectFlowState());
			res.setName(name);
			preCache(res);
			return res;
		}

		/// <summary>
		/// Uses the "-MObjectFlowState" suffix for its key. When neither tool flag is set, the tool
		/// object is still attached to the new element, but no lookup precedes it.
		/// </summary>
		public static IObjectFlowState newObjectFlowState(object toolObject)
		{
			if (toolObject == null)
				return newObjectFlowState();
			else
			{
				IObjectFlowState res = null;
				if (_isRose) 
					res = (IObjectFlowState)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MObjectFlowState");
				else if (_isMatlab)
					res = (IObjectFlowState)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MObjectFlowState");
				if (res != null)
					return res;
				else
				{
					res = (IObjectFlowState)((_comFactory != null) ? new MObjectFlowState() : new MObjectFlowState());
					res.setDesignToolObject(toolObject);
					preCache(res);
					return res;					
				}
			}
		}
		#endregion

		#region IPartition Members

		/// <summary>
		/// Unbound partition; each call creates a new instance.
		/// </summary>
		public static IPartition newPartition()
		{
			IPartition res = (IPartition)((_comFactory != null) ? new MPartition() : new MPartition());
			preCache(res);
			return res;
		}

		public static IPartition newPartition(string name)
		{
			IPartition res = (IPartition)((_comFactory != null) ? new MPartition() : new MPartition());
			res.setName(name);
			preCache(res);
			return res;
		}

		/// <summary>
		/// Keyed by "&lt;unique id&gt;-MPartition". The bind-then-preCache order is the same as for
		/// every other bound factory in this class.
		/// </summary>
		public static IPartition newPartition(object toolObject)
		{
			if (toolObject == null)
				return newPartition();
			else
			{
				IPartition res = null;
				if (_isRose) 
					res = (IPartition)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MPartition");
				else if (_isMatlab)
					res = (IPartition)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MPartition");
				if (res != null)
					return res;
				else
				{
					res = (IPartition)((_comFactory != null) ? new MPartition() : new MPartition());
					res.setDesignToolObject(toolObject);
					preCache(res);
					return res;					
				}
			}
		}
		#endregion

		#region ISubactivityState Members

		/// <summary>
		/// Unbound subactivity state; no _mbase lookup is made.
		/// </summary>
		public static ISubactivityState newSubactivityState()
		{
			ISubactivityState res = (ISubactivityState)((_comFactory != null) ? new MSubactivityState() : new MSubactivityState());
			preCache(res);
			return res;
		}

		public static  ISubactivityState newSubactivityState(string name)
		{
			ISubactivityState res = (ISubactivityState)((_comFactory != null) ? new MSubactivityState() : new MSubactivityState());
			res.setName(name);
			preCache(res);
			return res;
		}

		/// <summary>
		/// Keyed by "&lt;unique id&gt;-MSubactivityState". A stored hit skips both binding and
		/// preCache.
		/// </summary>
		public static ISubactivityState newSubactivityState(object toolObject)
		{
			if (toolObject == null)
				return newSubactivityState();
			else
			{
				ISubactivityState res = null;
				if (_isRose) 
					res = (ISubactivityState)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MSubactivityState");
				else if (_isMatlab)
					res = (ISubactivityState)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MSubactivityState");
				if (res != null)
					return res;
				else
				{
					res = (ISubactivityState)((_comFactory != null) ? new MSubactivityState() : new MSubactivityState());
					res.setDesignToolObject(toolObject);
					preCache(res);
					return res;					
				}
			}
		}
		#endregion

		#region IAssociationEndRole Members

		/// <summary>
		/// Unbound association end role; each call creates a new instance.
		/// </summary>
		public static IAssociationEndRole newAssociationEndRole()
		{
			IAssociationEndRole res = (IAssociationEndRole)((_comFactory != null) ? new MAssociationEndRole() : new MAssociationEndRole());
			preCache(res);
			return res;
		}

		public static IAssociationEndRole newAssociationEndRole(string name)
		{
			IAssociationEndRole res = (IAssociationEndRole)((_comFactory != null) ? new MAssociationEndRole() : new MAssociationEndRole());
			res.setName(name);
			preCache(res);
			return res;
		}

		/// <summary>
		/// Keyed by "&lt;unique id&gt;-MAssociationEndRole". A null toolObject yields a new unbound
		/// element.
		/// </summary>
		public static IAssociationEndRole newAssociationEndRole(object toolObject)
		{
			if (toolObject == null)
				return newAssociationEndRole();
			else
			{
				IAssociationEndRole res = null;
				if (_isRose) 
					res = (IAssociationEndRole)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MAssociationEndRole");
				else if (_isMatlab)
					res = (IAssociationEndRole)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MAssociationEndRole");
				if (res != null)
					return res;
				else
				{
					res = (IAssociationEndRole)((_comFactory != null) ? new MAssociationEndRole() : new MAssociationEndRole());
					res.setDesignToolObject(toolObject);
					preCache(res);
					return res;					
				}
			}
		}
		#endregion

		#region IAssociationRole Members

		/// <summary>
		/// Unbound association role; each call creates a new instance.
		/// </summary>
		public static IAssociationRole newAssociationRole()
		{
			IAssociationRole res = (IAssociationRole)((_comFactory != null) ? new MAssociationRole() : new MAssociationRole());
			preCache(res);
			return res;
		}

		public static IAssociationRole newAssociationRole(string name)
		{
			IAssociationRole res = (IAssociationRole)((_comFactory != null) ? new MAssociationRole() : new MAssociationRole());
			res.setName(name);
			preCache(res);
			return res;
		}

		/// <summary>
		/// newUnknown routes Rose links here. The key suffix is "-MAssociationRole".
		/// </summary>
		public static IAssociationRole newAssociationRole(object toolObject)
		{
			if (toolObject == null)
				return newAssociationRole();
			else
			{
				IAssociationRole res = null;
				if (_isRose) 
					res = (IAssociationRole)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MAssociationRole");
				else if (_isMatlab)
					res = (IAssociationRole)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MAssociationRole");
				if (res != null)
					return res;
				else
				{
					res = (IAssociationRole)((_comFactory != null) ? new MAssociationRole() : new MAssociationRole());
					res.setDesignToolObject(toolObject);
					preCache(res);
					return res;					
				}
			}
		}

		#endregion
	
		#region IClassifierRole Members

		/// <summary>
		/// Unbound classifier role; each call creates a new instance.
		/// </summary>
		public static IClassifierRole newClassifierRole()
		{
			IClassifierRole res = (IClassifierRole)((_comFactory != null) ? new MClassifierRole() : new MClassifierRole());
			preCache(res);
			return res;
		}

		public static IClassifierRole newClassifierRole(string name)
		{
			IClassifierRole res = (IClassifierRole)((_comFactory != null) ? new MClassifierRole() : new MClassifierRole());
			res.setName(name);
			preCache(res);
			return res;
		}

		/// <summary>
		/// newUnknown routes Rose object instances here. The key suffix is "-MClassifierRole".
		/// </summary>
		public static IClassifierRole newClassifierRole(object toolObject)
		{
			if (toolObject == null)
				return newClassifierRole();
			else
			{
				IClassifierRole res = null;
				if (_isRose) 
					res = (IClassifierRole)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MClassifierRole");
				else if (_isMatlab)
					res = (IClassifierRole)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MClassifierRole");
				if (res != null)
					return res;
				else
				{
					res = (IClassifierRole)((_comFactory != null) ? new MClassifierRole() : new MClassifierRole());
					res.setDesignToolObject(toolObject);
					preCache(res);
					return res;					
				}
			}
		}
		#endregion

		#region ICollaboration Members

		/// <summary>
		/// Like activity graphs, collaborations are registered with _mbase explicitly after
		/// preCache, whatever the caching flags are.
		/// </summary>
		public static ICollaboration newCollaboration()
		{
			ICollaboration res = (ICollaboration)((_comFactory != null) ? new MCollaboration() : new MCollaboration());
			preCache(res);
			_mbase.addCollaboration(res);
			return res;
		}

		public static ICollaboration newCollaboration(string name)
		{
			ICollaboration res = (ICollaboration)((_comFactory != null) ? new MCollaboration() : new MCollaboration());
			res.setName(name);
			preCache(res);
			_mbase.addCollaboration(res);
			return res;
		}

		/// <summary>
		/// Keyed by "&lt;unique id&gt;-MCollaboration". A new collaboration is bound, passed
		/// through preCache and then added through addCollaboration.
		/// </summary>
		public static ICollaboration newCollaboration(object toolObject)
		{
			if (toolObject == null)
				return newCollaboration();
			else
			{
				ICollaboration res = null;
				if (_isRose) 
					res = (ICollaboration)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MCollaboration");
				else if (_isMatlab)
					res = (ICollaboration)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MCollaboration");
				if (res != null)
					return res;
				else
				{
					res = (ICollaboration)((_comFactory != null) ? new MCollaboration() : new MCollaboration());
					res.setDesignToolObject(toolObject);
					preCache(res);
					_mbase.addCollaboration(res);
					return res;					
				}
			}
		}
		#endregion

		#region IInteraction Members

		/// <summary>
		/// Interactions are also added to _mbase explicitly after preCache, so they are registered
		/// regardless of _batchCaching and _caching.
		/// </summary>
		public static IInteraction newInteraction()
		{
			IInteraction res = (IInteraction)((_comFactory != null) ? new MInteraction() : new MInteraction());
			preCache(res);
			_mbase.addInteraction(res);
			return res;
		}

		public static IInteraction newInteraction(string name)
		{
			IInteraction res = (IInteraction)((_comFactory != null) ? new MInteraction() : new MInteraction());
			res.setName(name);
			preCache(res);
			_mbase.addInteraction(res);
			return res;
		}

		/// <summary>
		/// Keyed by "&lt;unique id&gt;-MInteraction". The explicit addInteraction runs only for a
		/// newly built element, not for a stored hit.
		/// </summary>
		public static IInteraction newInteraction(object toolObject)
		{
			if (toolObject == null)
				return newInteraction();
			else
			{
				IInteraction res = null;
				if (_isRose) 
					res = (IInteraction)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MInteraction");
				else if (_isMatlab)
					res = (IInteraction)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MInteraction");
				if (res != null)
					return res;
				else
				{
					res = (IInteraction)((_comFactory != null) ? new MInteraction() : new MInteraction());
					res.setDesignToolObject(toolObject);
					preCache(res);
					_mbase.addInteraction(res);
					return res;					
				}
			}
		}
		#endregion

		#region IMessage Members

		/// <summary>
		/// Unbound message; no _mbase lookup is made.
		/// </summary>
		public static IMessage newMessage()
		{
			IMessage res = (IMessage)((_comFactory != null) ? new MMessage() : new MMessage());
			preCache(res);
			return res;
		}

		public static IMessage newMessage(string name)
		{
			IMessage res = (IMessage)((_comFactory != null) ? new MMessage() : new MMessage());
			res.setName(name);
			preCache(res);
			return res;
		}

		/// <summary>
		/// newUnknown routes Rose messages here. The key suffix is "-MMessage".
		/// </summary>
		public static IMessage newMessage(object toolObject)
		{
			if (toolObject == null)
				return newMessage();
			else
			{
				IMessage res = null;
				if (_isRose) 
					res = (IMessage)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MMessage");
				else if (_isMatlab)
					res = (IMessage)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MMessage");
				if (res != null)
					return res;
				else
				{
					res = (IMessage)((_comFactory != null) ? new MMessage() : new MMessage());
					res.setDesignToolObject(toolObject);
					preCache(res);
					return res;					
				}
			}
		}
		#endregion

		#region IAction Members

		/// <summary>
		/// Unbound action; each call creates a new instance.
		/// </summary>
		public static IAction newAction()
		{
			IAction res = (IAction)((_comFactory != null) ? new MAction() : new MAction());
			preCache(res);
			return res;
		}

		public static IAction newAction(string name)
		{
			IAction res = (IAction)((_comFactory != null) ? new MAction() : new MAction());
			res.setName(name);
			preCache(res);
			return res;
		}

		/// <summary>
		/// newUnknown routes Rose actions here. The key suffix is "-MAction", which is distinct
		/// from the suffixes of the more specific action kinds below.
		/// </summary>
		public static IAction newAction(object toolObject)
		{
			if (toolObject == null)
				return newAction();
			else
			{
				IAction res = null;
				if (_isRose) 
					res = (IAction)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MAction");
				else if (_isMatlab)
					res = (IAction)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MAction");
				if (res != null)
					return res;
				else
				{
					res = (IAction)((_comFactory != null) ? new MAction() : new MAction());
					res.setDesignToolObject(toolObject);
					preCache(res);
					return res;					
				}
			}
		}
		#endregion

		#region IActionInstance Members

		/// <summary>
		/// Unbound action instance; each call creates a new instance.
		/// </summary>
		public static IActionInstance newActionInstance()
		{
			IActionInstance res = (IActionInstance)((_comFactory != null) ? new MActionInstance() : new MActionInstance());
			preCache(res);
			return res;
		}

		public static IActionInstance newActionInstance(string name)
		{
			IActionInstance res = (IActionInstance)((_comFactory != null) ? new MActionInstance() : new MActionInstance());
			res.setName(name);
			preCache(res);
			return res;
		}

		/// <summary>
		/// Keyed by "&lt;unique id&gt;-MActionInstance". With neither tool flag set, a new bound
		/// element is built on every call.
		/// </summary>
		public static IActionInstance newActionInstance(object toolObject)
		{
			if (toolObject == null)
				return newActionInstance();
			else
			{
				IActionInstance res = null;
				if (_isRose) 
					res = (IActionInstance)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MActionInstance");
				else if (_isMatlab)
					res = (IActionInstance)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MActionInstance");
				if (res != null)
					return res;
				else
				{
					res = (IActionInstance)((_comFactory != null) ? new MActionInstance() : new MActionInstance());
					res.setDesignToolObject(toolObject);
					preCache(res);
					return res;					
				}
			}
		}
		#endregion

		#region IActionSequence Members

		/// <summary>
		/// Unbound action sequence; each call creates a new instance.
		/// </summary>
		public static IActionSequence newActionSequence()
		{
			IActionSequence res = (IActionSequence)((_comFactory != null) ? new MActionSequence() : new MActionSequence());
			preCache(res);
			return res;
		}

		public static IActionSequence newActionSequence(string name)
		{
			IActionSequence res = (IActionSequence)((_comFactory != null) ? new MActionSequence() : new MActionSequence());
			res.setName(name);
			preCache(res);
			return res;
		}

		/// <summary>
		/// Keyed by "&lt;unique id&gt;-MActionSequence". A cached hit is returned without being
		/// bound again.
		/// </summary>
		public static IActionSequence newActionSequence(object toolObject)
		{
			if (toolObject == null)
				return newActionSequence();
			else
			{
				IActionSequence res = null;
				if (_isRose) 
					res = (IActionSequence)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MActionSequence");
				else if (_isMatlab)
					res = (IActionSequence)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MActionSequence");
				if (res != null)
					return res;
				else
				{
					res = (IActionSequence)((_comFactory != null) ? new MActionSequence() : new MActionSequence());
					res.setDesignToolObject(toolObject);
					preCache(res);
					return res;					
				}
			}
		}
		#endregion

		#region IArgument Members

		/// <summary>
		/// Unbound argument; each call creates a new instance.
		/// </summary>
		public static IArgument newArgument()
		{
			IArgument res = (IArgument)((_comFactory != null) ? new MArgument() : new MArgument());
			preCache(res);
			return res;
		}

		public static IArgument newArgument(string name)
		{
			IArgument res = (IArgument)((_comFactory != null) ? new MArgument() : new MArgument());
			res.setName(name);
			preCache(res);
			return res;
		}

		/// <summary>
		/// Keyed by "&lt;unique id&gt;-MArgument". The tool object is attached only to a newly
		/// built argument.
		/// </summary>
		public static IArgument newArgument(object toolObject)
		{
			if (toolObject == null)
				return newArgument();
			else
			{
				IArgument res = null;
				if (_isRose) 
					res = (IArgument)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MArgument");
				else if (_isMatlab)
					res = (IArgument)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MArgument");
				if (res != null)
					return res;
				else
				{
					res = (IArgument)((_comFactory != null) ? new MArgument() : new MArgument());
					res.setDesignToolObject(toolObject);
					preCache(res);
					return res;					
				}
			}
		}
		#endregion

		#region IAssignmentAction Members

		/// <summary>
		/// Unbound assignment action; each call creates a new instance.
		/// </summary>
		public static IAssignmentAction newAssignmentAction()
		{
			IAssignmentAction res = (IAssignmentAction)((_comFactory != null) ? new MAssignmentAction() : new MAssignmentAction());
			preCache(res);
			return res;
		}

		public static IAssignmentAction newAssignmentAction(string name)
		{
			IAssignmentAction res = (IAssignmentAction)((_comFactory != null) ? new MAssignmentAction() : new MAssignmentAction());
			res.setName(name);
			preCache(res);
			return res;
		}

		/// <summary>
		/// Keyed by "&lt;unique id&gt;-MAssignmentAction". The lookup and build steps are the same
		/// as for the other action kinds.
		/// </summary>
		public static IAssignmentAction newAssignmentAction(object toolObject)
		{
			if (toolObject == null)
				return newAssignmentAction();
			else
			{
				IAssignmentAction res = null;
				if (_isRose) 
					res = (IAssignmentAction)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MAssignmentAction");
				else if (_isMatlab)
					res = (IAssignmentAction)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MAssignmentAction");
				if (res != null)
					return res;
				else
				{
					res = (IAssignmentAction)((_comFactory != null) ? new MAssignmentAction() : new MAssignmentAction());
					res.setDesignToolObject(toolObject);
					preCache(res);
					return res;					
				}
			}
		}
		#endregion

		#region IAttributeLink Members

		/// <summary>
		/// Unbound attribute link; each call creates a new instance.
		/// </summary>
		public static IAttributeLink newAttributeLink()
		{
			IAttributeLink res = (IAttributeLink)((_comFactory != null) ? new MAttributeLink() : new MAttributeLink());
			preCache(res);
			return res;
		}

		public static IAttributeLink newAttributeLink(string name)
		{
			IAttributeLink res = (IAttributeLink)((_comFactory != null) ? new MAttributeLink() : new MAttributeLink());
			res.setName(name);
			preCache(res);
			return res;
		}

		/// <summary>
		/// Keyed by "&lt;unique id&gt;-MAttributeLink". A null toolObject falls back to the blank
		/// overload.
		/// </summary>
		public static IAttributeLink newAttributeLink(object toolObject)
		{
			if (toolObject == null)
				return newAttributeLink();
			else
			{
				IAttributeLink res = null;
				if (_isRose) 
					res = (IAttributeLink)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MAttributeLink");
				else if (_isMatlab)
					res = (IAttributeLink)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MAttributeLink");
				if (res != null)
					return res;
				else
				{
					res = (IAttributeLink)((_comFactory != null) ? new MAttributeLink() : new MAttributeLink());
					res.setDesignToolObject(toolObject);
					preCache(res);
					return res;					
				}
			}
		}
		#endregion

		#region ICallAction Members

		/// <summary>
		/// Unbound call action; each call creates a new instance.
		/// </summary>
		public static ICallAction newCallAction()
		{
			ICallAction res = (ICallAction)((_comFactory != null) ? new MCallAction() : new MCallAction());
			preCache(res);
			return res;
		}

		public static ICallAction newCallAction(string name)
		{
			ICallAction res = (ICallAction)((_comFactory != null) ? new MCallAction() : new MCallAction());
			res.setName(name);
			preCache(res);
			return res;
		}

		/// <summary>
		/// Keyed by "&lt;unique id&gt;-MCallAction". The cast to IRoseElement or
		/// ToolMatlabApplication follows whichever tool flag is set.
		/// </summary>
		public static ICallAction newCallAction(object toolObject)
		{
			if (toolObject == null)
				return newCallAction();
			else
			{
				ICallAction res = null;
				if (_isRose) 
					res = (ICallAction)_mbase.find(((IRoseElement)toolObject).GetUniqueID() + "-MCallAction");
				else if (_isMatlab)
					res = (ICallAction)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-MCallAction");
				if (res != null)
					return res;
				else
				{
					res = (ICallAction)((_comFactory != null) ? new MCallAction() : new MCallAction());
					res.setDesignToolObject(toolObject);
					preCache(res);
					return res;					
				}
			}
		}
		#endregion

		#region IComponentInstance Members

		/// <summary>
		/// Only a blank overload exists here for component instances, so each call creates a new,
		/// unbound element that passes through preCache.
		/// </summary>
		public static IComponentInstance newComponentInstance()
		{
			IComponentInstance res = (IComponentInstance)((_comFactory != null) ? new MComponentInstance() : new MComponentInstance());
			preCache(res);
			return res;
		}
		#endregion
	}
}
