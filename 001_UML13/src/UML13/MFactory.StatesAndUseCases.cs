/*
 * Links the use-case and state-machine parts of the UML model to whichever design tool is active,
 * with the shared _isRose and _isMatlab flags choosing the branch in each static method. The
 * get...FromTool readers take the model element plus the caller's current value, first turning an
 * MBase undefined marker into a new empty set or sequence or into null, and hand that value back
 * unless a tool branch builds a fresh result. The set, add and remove writers return at once when
 * passed an undefined marker. The readers that do consult the tool reach it through
 * getDesignToolObject: Rose objects through the RationalRose interfaces, Matlab objects by
 * building sf(...) command strings around the object's unique ID and wrapping returned IDs in new
 * ToolMatlabApplication handles. Entry, exit and do actions are rebuilt from tool text and wrapped
 * by newAction, and an existing action object is reused when its name matches.
 */
using System;
using SizeF = System.Drawing.SizeF;
using Color = System.Drawing.Color;
using Icon  = System.Drawing.Icon;
using Bitmap  = System.Drawing.Bitmap;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using ValdeLor.Collections;
using RationalRose;

namespace UML13
{
	public partial class MFactory: MElement
	{
		/// <summary>
		/// Returns null whatever owner is passed, so a caller receives no tool-side use case from
		/// this call.
		/// </summary>
		public static IUseCase createUseCaseInTool(IUseCase owner)
		{
			
			return null;
		}

		/// <summary>
		/// An UndefinedSet argument is replaced by a new empty set, so the result is never the
		/// undefined marker; a defined set is handed back as the same object.
		/// </summary>
		public static ValdeLor.Collections.Set getBaseExtendsFromTool(IUseCase owner, ValdeLor.Collections.Set baseExtends)
		{
			
			if (baseExtends == MBase.UndefinedSet) baseExtends = newSet();
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return baseExtends;
		}

		/// <summary>
		/// Writers in this file return immediately on their undefined marker, so a caller can
		/// forward an unset value and nothing happens.
		/// </summary>
		public static void addBaseExtendInTool(IUseCase owner, IExtend baseExtend)
		{
			
			if (baseExtend == MBase.UndefinedExtend) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static void removeBaseExtendInTool(IUseCase owner, IExtend baseExtend)
		{
			
			if (baseExtend == MBase.UndefinedExtend) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		/// <summary>
		/// Same marker handling as the base-extends reader: UndefinedSet becomes a new empty set,
		/// any other set comes back as passed.
		/// </summary>
		public static ValdeLor.Collections.Set getExtendsFromTool(IUseCase owner, ValdeLor.Collections.Set anExtends)
		{
			
			if (anExtends == MBase.UndefinedSet) anExtends = newSet();
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return anExtends;
		}

		public static void addExtendInTool(IUseCase owner, IExtend extend)
		{
			
			if (extend == MBase.UndefinedExtend) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static void removeExtendInTool(IUseCase owner, IExtend extend)
		{
			
			if (extend == MBase.UndefinedExtend) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		/// <summary>
		/// Includes and base includes below are read the same way, each keyed on the use-case
		/// owner.
		/// </summary>
		public static ValdeLor.Collections.Set getIncludesFromTool(IUseCase owner, ValdeLor.Collections.Set includes)
		{
			
			if (includes == MBase.UndefinedSet) includes = newSet();
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return includes;
		}

		public static void addIncludeInTool(IUseCase owner, IInclude include)
		{
			
			if (include == MBase.UndefinedInclude) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static void removeIncludeInTool(IUseCase owner, IInclude include)
		{
			
			if (include == MBase.UndefinedInclude) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static ValdeLor.Collections.Set getBaseIncludesFromTool(IUseCase owner, ValdeLor.Collections.Set baseIncludes)
		{
			
			if (baseIncludes == MBase.UndefinedSet) baseIncludes = newSet();
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return baseIncludes;
		}

		public static void addBaseIncludeInTool(IUseCase owner, IInclude baseInclude)
		{
			
			if (baseInclude == MBase.UndefinedInclude) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static void removeBaseIncludeInTool(IUseCase owner, IInclude baseInclude)
		{
			
			if (baseInclude == MBase.UndefinedInclude) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		/// <summary>
		/// The IUseCase overload; the IExtend overload further down has the same signature shape
		/// and overload resolution on the owner type picks between them.
		/// </summary>
		public static ValdeLor.Collections.Set getExtensionPointsFromTool(IUseCase owner, ValdeLor.Collections.Set extensionPoints)
		{
			
			if (extensionPoints == MBase.UndefinedSet) extensionPoints = newSet();
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return extensionPoints;
		}

		public static void addExtensionPointInTool(IUseCase owner, IExtensionPoint extensionPoint)
		{
			
			if (extensionPoint == MBase.UndefinedExtensionPoint) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static void removeExtensionPointInTool(IUseCase owner, IExtensionPoint extensionPoint)
		{
			
			if (extensionPoint == MBase.UndefinedExtensionPoint) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		/// <summary>
		/// Like createUseCaseInTool, this returns null for any owner, and so do the other
		/// create...InTool methods in this file.
		/// </summary>
		public static IExtend createExtendInTool(IExtend owner)
		{
			
			return null;
		}

		/// <summary>
		/// Single-valued readers such as this one map their undefined marker to null rather than to
		/// an empty object, so callers test the result against null.
		/// </summary>
		public static IBooleanExpression getConditionFromTool(IExtend owner, IBooleanExpression condition)
		{
			
			if (condition == MBase.UndefinedBooleanExpression) condition = null;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return condition;
		}

		public static void setConditionInTool(IExtend owner, IBooleanExpression condition)
		{
			
			if (condition == MBase.UndefinedBooleanExpression) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static IUseCase getBaseFromTool(IExtend owner, IUseCase @base)
		{
			
			if (@base == MBase.UndefinedUseCase) @base = null;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return @base;
		}

		/// <summary>
		/// setBaseInTool also has an IInclude overload further down; the owner's static type
		/// decides which one runs.
		/// </summary>
		public static void setBaseInTool(IExtend owner, IUseCase @base)
		{
			
			if (@base == MBase.UndefinedUseCase) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static IUseCase getExtensionFromTool(IExtend owner, IUseCase @extension)
		{
			
			if (@extension == MBase.UndefinedUseCase) @extension = null;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return @extension;
		}

		public static void setExtensionInTool(IExtend owner, IUseCase @extension)
		{
			
			if (@extension == MBase.UndefinedUseCase) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		/// <summary>
		/// Overload keyed on an IExtend owner, with the same UndefinedSet-to-new-set rule as the
		/// use-case version.
		/// </summary>
		public static ValdeLor.Collections.Set getExtensionPointsFromTool(IExtend owner, ValdeLor.Collections.Set extensionPoints)
		{
			
			if (extensionPoints == MBase.UndefinedSet) extensionPoints = newSet();
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return extensionPoints;
		}

		public static void addExtensionPointInTool(IExtend owner, IExtensionPoint extensionPoint)
		{
			
			if (extensionPoint == MBase.UndefinedExtensionPoint) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static void removeExtensionPointInTool(IExtend owner, IExtensionPoint extensionPoint)
		{
			
			if (extensionPoint == MBase.UndefinedExtensionPoint) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static IInclude createIncludeInTool(IInclude owner)
		{
			
			return null;
		}

		/// <summary>
		/// The undefined use-case marker becomes null, and the incoming addition is what is
		/// returned.
		/// </summary>
		public static IUseCase getAdditionFromTool(IInclude owner, IUseCase addition)
		{
			
			if (addition == MBase.UndefinedUseCase) addition = null;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return addition;
		}

		public static void setAdditionInTool(IInclude owner, IUseCase addition)
		{
			
			if (addition == MBase.UndefinedUseCase) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static IUseCase getBaseFromTool(IInclude owner, IUseCase @base)
		{
			
			if (@base == MBase.UndefinedUseCase) @base = null;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return @base;
		}

		public static void setBaseInTool(IInclude owner, IUseCase @base)
		{
			
			if (@base == MBase.UndefinedUseCase) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static IExtensionPoint createExtensionPointInTool(IExtensionPoint owner)
		{
			
			return null;
		}

		/// <summary>
		/// UndefinedLocationReference becomes null before the incoming location is returned.
		/// </summary>
		public static ILocationReference getLocationFromTool(IExtensionPoint owner, ILocationReference location)
		{
			
			if (location == MBase.UndefinedLocationReference) location = null;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return location;
		}

		public static void setLocationInTool(IExtensionPoint owner, ILocationReference location)
		{
			
			if (location == MBase.UndefinedLocationReference) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static IUseCase getUseCaseFromTool(IExtensionPoint owner, IUseCase useCase)
		{
			
			if (useCase == MBase.UndefinedUseCase) useCase = null;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return useCase;
		}

		public static void setUseCaseInTool(IExtensionPoint owner, IUseCase useCase)
		{
			
			if (useCase == MBase.UndefinedUseCase) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		/// <summary>
		/// Overload keyed on an extension point; UndefinedSet becomes a new empty set.
		/// </summary>
		public static ValdeLor.Collections.Set getExtendsFromTool(IExtensionPoint owner, ValdeLor.Collections.Set anExtends)
		{
			
			if (anExtends == MBase.UndefinedSet) anExtends = newSet();
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return anExtends;
		}

		public static void addExtendInTool(IExtensionPoint owner, IExtend extend)
		{
			
			if (extend == MBase.UndefinedExtend) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static void removeExtendInTool(IExtensionPoint owner, IExtend extend)
		{
			
			if (extend == MBase.UndefinedExtend) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static IStateMachine createStateMachineInTool(IStateMachine owner)
		{
			
			return null;
		}

		/// <summary>
		/// Rose resolves the context from the machine's owner object or, failing that, from its
		/// qualified name; Matlab wraps the machine's own tool object with newClass.
		/// </summary>
		public static IModelElement getContextFromTool(IStateMachine owner, IModelElement context)
		{
			
			if (context == MBase.UndefinedModelElement) context = null;
			
			if (_isRose)
			{
				// The Rose path casts the owner's design object to IRoseStateMachine, so a
				// different design object type makes the cast throw.
				IRoseStateMachine rsm = (IRoseStateMachine)owner.getDesignToolObject();
				IRoseStateMachineOwner rsmo = rsm.StateMachineOwner;

				// With no owner object, the context is recovered from the qualified name: the
				// segment before the last :: names the container, which is looked up by simple
				// name and matched on its full qualified name.
				if (rsmo == null)
				{
					String name = rsm.GetQualifiedName();
					int lastCC = name.LastIndexOf("::", StringComparison.Ordinal);
					// A name with no :: has no container part, so the caller's context, or null if
					// it was undefined, is returned.
					if (lastCC < 0) return context;
					int nextCC = name.Substring(0, lastCC).LastIndexOf("::", StringComparison.Ordinal);
					if (nextCC < 0) nextCC = 0; else nextCC += 2;
					// For A::B::C, lastCC is 4, the prefix A::B has its last :: at 1 so nextCC
					// becomes 3, containerName is B and containerQName is A::B; for B::C no
					// earlier :: exists, nextCC stays 0 and both names are B.
					String containerName = name.Substring(nextCC, lastCC - nextCC);
					String containerQName = name.Substring(0, lastCC);
					// findModelElementByName returns a collection of elements sharing the simple
					// name; the loop returns the first whose qualified name equals containerQName
					// and otherwise falls through to the caller's context.
					ValdeLor.Collections.Iterator _it = MElement._mbase.findModelElementByName(containerName).Iterator();
					while(_it.hasNext()) {
						IElement element = ((IElement)(Object)_it.next());
						if (element.getQualifiedName() == containerQName) return (IModelElement)(Object)element;
					}
					return context;
				}
				else
				{
					IRoseItem item = null;
					item = rsmo.GetParentItem();
					// When the machine has an owner, that owner's parent item is wrapped by
					// newUnknown and returned as the context, whatever kind of Rose item it is.
					return (IModelElement)(Object)newUnknown(item);
				}
			}
			else if (_isMatlab)
				return newClass(owner.getDesignToolObject());
			// Reached only when neither tool flag is set.
			return context;
		}

		public static void setContextInTool(IStateMachine owner, IModelElement context)
		{
			
			if (context == MBase.UndefinedModelElement) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static IState getTopFromTool(IStateMachine owner, IState top)
		{
			
			if (top == MBase.UndefinedState) top = null;
			
			// Both tool branches wrap the owner's own design object as a composite state, so the
			// top state shares its tool object with the machine; the incoming top is returned only
			// when no flag is set.
			if (_isRose)
				return newCompositeState(owner.getDesignToolObject());
			else if (_isMatlab)
				return newCompositeState(owner.getDesignToolObject()); //matlab was created with statechart as composite state
			return top;
		}

		public static void setTopInTool(IStateMachine owner, IState top)
		{
			
			if (top == MBase.UndefinedState) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		/// <summary>
		/// For Matlab the incoming set is discarded and rebuilt from the tool; for Rose, and with
		/// no flag set, the caller's set, or a new one replacing UndefinedSet, is returned.
		/// </summary>
		public static ValdeLor.Collections.Set getTransitionsFromTool(IStateMachine owner, ValdeLor.Collections.Set transitions)
		{
			
			if (transitions == MBase.UndefinedSet) transitions = newSet();
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				transitions = newSet();
				
				// Asks the tool for the IDs of every transition whose chart is this machine's
				// unique ID; with ID 12 the command text is
				// sf('find','all','transition.chart',12).
				java.util.Vector ret = ToolMatlabApplication.execute("sf('find','all','transition.chart'," + ((ToolMatlabApplication)owner.getDesignToolObject()).GetUniqueID() + ")").getIntegerVector();
				for(int i=0; i < ret.size(); i++)
				{
					java.lang.Integer id = (java.lang.Integer)(Object)(ret.elementAt(i));
					// Each returned ID is wrapped in a new ToolMatlabApplication handle before
					// newTransition builds the model transition; an empty result vector yields an
					// empty set.
					ITransition tr = newTransition(new ToolMatlabApplication(id));
					transitions.Insert(tr);
				}
			}
			return transitions;
		}

		public static void addTransitionInTool(IStateMachine owner, ITransition transition)
		{
			
			if (transition == MBase.UndefinedTransition) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static void removeTransitionInTool(IStateMachine owner, ITransition transition)
		{
			
			if (transition == MBase.UndefinedTransition) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static ValdeLor.Collections.Set getSubmachineStatesFromTool(IStateMachine owner, ValdeLor.Collections.Set submachineStates)
		{
			
			if (submachineStates == MBase.UndefinedSet) submachineStates = newSet();
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return submachineStates;
		}

		public static void addSubmachineStateInTool(IStateMachine owner, ISubmachineState submachineState)
		{
			
			if (submachineState == MBase.UndefinedSubmachineState) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static void removeSubmachineStateInTool(IStateMachine owner, ISubmachineState submachineState)
		{
			
			if (submachineState == MBase.UndefinedSubmachineState) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static IEvent createEventInTool(IEvent owner)
		{
			
			return null;
		}

		/// <summary>
		/// Parameters are kept as an ordered Sequence, so the undefined marker becomes a new empty
		/// sequence rather than a set.
		/// </summary>
		public static ValdeLor.Collections.Sequence getParametersFromTool(IEvent owner, ValdeLor.Collections.Sequence parameters)
		{
			
			if (parameters == MBase.UndefinedSequence) parameters = newSequence();
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return parameters;
		}

		public static void addParameterInTool(IEvent owner, IParameter parameter)
		{
			
			if (parameter == MBase.UndefinedParameter) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static void removeParameterInTool(IEvent owner, IParameter parameter)
		{
			
			if (parameter == MBase.UndefinedParameter) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static ValdeLor.Collections.Set getStatesFromTool(IEvent owner, ValdeLor.Collections.Set states)
		{
			
			if (states == MBase.UndefinedSet) states = newSet();
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return states;
		}

		public static void addStateInTool(IEvent owner, IState state)
		{
			
			if (state == MBase.UndefinedState) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static void removeStateInTool(IEvent owner, IState state)
		{
			
			if (state == MBase.UndefinedState) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static ValdeLor.Collections.Set getTransitionsFromTool(IEvent owner, ValdeLor.Collections.Set transitions)
		{
			
			if (transitions == MBase.UndefinedSet) transitions = newSet();
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return transitions;
		}

		public static void addTransitionInTool(IEvent owner, ITransition transition)
		{
			
			if (transition == MBase.UndefinedTransition) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static void removeTransitionInTool(IEvent owner, ITransition transition)
		{
			
			if (transition == MBase.UndefinedTransition) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static IState createStateInTool(IState owner)
		{			
			return null;
		}

		/// <summary>
		/// Rose states report their History flag; any other Rose design object, and every Matlab
		/// state, reads as false. Only with no tool flag set does the incoming value decide, an
		/// undefined one counting as false.
		/// </summary>
		public static bool getHasHistoryFromTool(IState owner, java.lang.Boolean hasHistory)
		{
			
			if (hasHistory == MBase.UndefinedBoolean) hasHistory = newBoolean((bool)false);
			
			if (_isRose)
				if (owner.getDesignToolObject() is IRoseState)
					return ((IRoseState)owner.getDesignToolObject()).History;
				else
					return false;
			else if (_isMatlab)
				return false;
			return hasHistory.booleanValue();
		}

		public static void setHasHistoryInTool(IState owner, java.lang.Boolean hasHistory)
		{
			
			if (hasHistory == MBase.UndefinedBoolean) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		/// <summary>
		/// Attribute, classifier-in-state, deferrable-event and internal-transition readers below
		/// share one rule: UndefinedSet becomes a new empty set, and any other set is handed back
		/// as passed.
		/// </summary>
		public static ValdeLor.Collections.Set getAttributesFromTool(IState owner, ValdeLor.Collections.Set attributes)
		{
			
			if (attributes == MBase.UndefinedSet) attributes = newSet();
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return attributes;
		}

		public static void addAttributeInTool(IState owner, IAttribute attribute)
		{
			
			if (attribute == MBase.UndefinedAttribute) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static void removeAttributeInTool(IState owner, IAttribute attribute)
		{
			
			if (attribute == MBase.UndefinedAttribute) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		/// <summary>
		/// The entry text is assembled from the tool and wrapped by newAction; an existing entry
		/// whose name equals that text is returned instead, so repeated reads keep one object while
		/// the tool text is unchanged.
		/// </summary>
		public static IAction getEntryFromTool(IState owner, IAction entry)
		{
			
			if (entry == MBase.UndefinedAction) entry = null;
			
			if (_isRose)
			{
				// A Rose state machine standing in as its top state has no entry actions read
				// here, so null is returned before the IRoseAbstractState cast.
				if (owner.getDesignToolObject() is IRoseStateMachine) return null;
				IRoseActionCollection ra = ((IRoseAbstractState)owner.getDesignToolObject()).GetEntryActions();
				
				String code = "";
				// Rose collections are indexed from 1 to Count inclusive; action names are joined
				// with no separator, so actions a=1; and b=2; give a=1;b=2;.
				for(short i=1; i <= ra.Count; i++)
				{
					code += ((IRoseAction)ra.GetAt(i)).Name;
				}

				code = code.Trim();

				// Absent or whitespace-only actions give null rather than an empty action.
				if (code == "") return null;
				if (entry != null && entry.getName() == code) return entry;
				return newAction(code);
			}
			else if (_isMatlab)
			{
				// The object's kind is read through the isa property; for kind 1 the action text
				// comes from .name, otherwise from .labelString, and either string holds the
				// entry:, during: and exit: sections.
				java.lang.Integer isa = ToolMatlabApplication.execute("sf('get'," + ((ToolMatlabApplication)owner.getDesignToolObject()).GetUniqueID() + ", '.isa')").getInteger();
				String actions=null;
				if (isa.intValue() == 1) //if this is a state
					actions = ToolMatlabApplication.execute("sf('get'," + ((ToolMatlabApplication)owner.getDesignToolObject()).GetUniqueID() + ", '.name')").getString();
				else
					actions = ToolMatlabApplication.execute("sf('get'," + ((ToolMatlabApplication)owner.getDesignToolObject()).GetUniqueID() + ", '.labelString')").getString();
				// The entry text starts right after the six characters of entry: and ends at the
				// nearest during: or exit: marker lying after that start, or at the end of the
				// string; no entry: marker means null.
				int i = actions.IndexOf("entry:", StringComparison.Ordinal);
				if (i < 0) return null;
				i += 6;
				int j = actions.Length;
				int k;
				k = actions.IndexOf("during:", StringComparison.Ordinal); //find next marker
				if (k > i && k < j) j = k;
				k = actions.IndexOf("exit:", StringComparison.Ordinal);
				if (k > i && k < j) j = k;
				// For S1 entry: x=1; exit: y=0; the start is just past entry:, the end is the
				// index of exit:, and the trimmed code is x=1;.
				String code = actions.Substring(i, j - i).Trim();
				if (code == "") return null;
				if (entry != null && entry.getName() == code) return entry;
				return newAction(code);
			}
			return entry;
		}

		public static void setEntryInTool(IState owner, IAction entry)
		{
			
			if (entry == MBase.UndefinedAction) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		/// <summary>
		/// Mirrors getEntryFromTool for exit actions: Rose exit actions are joined and trimmed, and
		/// for Matlab the text after exit: runs to the next during: or entry: marker.
		/// </summary>
		public static IAction getExitFromTool(IState owner, IAction exit)
		{
			
			if (exit == MBase.UndefinedAction) exit = null;
			
			if (_isRose)
			{
				if (owner.getDesignToolObject() is IRoseStateMachine) return null;
				IRoseActionCollection ra = ((IRoseAbstractState)owner.getDesignToolObject()).GetExitActions();
				
				String code = "";
				for(short i=1; i <= ra.Count; i++)
				{
					code += ((IRoseAction)ra.GetAt(i)).Name;
				}

				code = code.Trim();

				if (code == "") return null;
				if (exit != null && exit.getName() == code) return exit;
				return newAction(code);
			}
			else if (_isMatlab)
			{
				java.lang.Integer isa = ToolMatlabApplication.execute("sf('get'," + ((ToolMatlabApplication)owner.getDesignToolObject()).GetUniqueID() + ", '.isa')").getInteger();
				String actions=null;
				if (isa.intValue() == 1) //if this is a state
					actions = ToolMatlabApplication.execute("sf('get'," + ((ToolMatlabApplication)owner.getDesignToolObject()).GetUniqueID() + ", '.name')").getString();
				else
					actions = ToolMatlabApplication.execute("sf('get'," + ((ToolMatlabApplication)owner.getDesignToolObject()).GetUniqueID() + ", '.labelString')").getString();
				int i = actions.IndexOf("exit:", StringComparison.Ordinal);
				if (i < 0) return null;
				i += 5;
				int j = actions.Length;
				int k;
				k = actions.IndexOf("during:", StringComparison.Ordinal); //find next marker
				if (k > i && k < j) j = k;
				// For entry: a; exit: b; during: c; the exit text starts after exit:, during:
				// bounds it, and entry: is ignored because it lies before the start, giving b;.
				k = actions.IndexOf("entry:", StringComparison.Ordinal);
				if (k > i && k < j) j = k;
				String code = actions.Substring(i, j - i).Trim();
				if (code == "") return null;
				if (exit != null && exit.getName() == code) return exit;
				return newAction(code);
			}
			return exit;
		}

		public static void setExitInTool(IState owner, IAction exit)
		{
			
			if (exit == MBase.UndefinedAction) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static ValdeLor.Collections.Set getClassifierInStatesFromTool(IState owner, ValdeLor.Collections.Set classifierInStates)
		{
			
			if (classifierInStates == MBase.UndefinedSet) classifierInStates = newSet();
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return classifierInStates;
		}

		public static void addClassifierInStateInTool(IState owner, IClassifierInState classifierInState)
		{
			
			if (classifierInState == MBase.UndefinedClassifierInState) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static void removeClassifierInStateInTool(IState owner, IClassifierInState classifierInState)
		{
			
			if (classifierInState == MBase.UndefinedClassifierInState) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		/// <summary>
		/// Rose: a state-machine design object is its own machine, and any other state is asked for
		/// ParentStateMachine. Matlab: a composite state with no container is the chart itself, and
		/// any other state asks the tool for its chart.
		/// </summary>
		public static IStateMachine getStateMachineFromTool(IState owner, IStateMachine stateMachine)
		{
			
			if (stateMachine == MBase.UndefinedStateMachine) stateMachine = null;
			
			if (_isRose)
				if (owner.getDesignToolObject() is IRoseStateMachine) //owner is a state machine
					return newStateMachine(owner.getDesignToolObject());
				else {
					IRoseAbstractState ras = (IRoseAbstractState)owner.getDesignToolObject();
					IRoseStateMachine rsm = ras.ParentStateMachine;
					return newStateMachine(rsm);
				}
			else if (_isMatlab)
				if (((owner is ICompositeState) && (owner.getContainer() == null)))
					return newStateMachine(owner.getDesignToolObject()); //owner is the statechart
				else {
					// The .chart property of a Matlab state holds the ID of its chart, which is
					// wrapped in a new handle for the machine.
					java.lang.Integer i = ToolMatlabApplication.execute("sf('get'," + ((ToolMatlabApplication)owner.getDesignToolObject()).GetUniqueID() + ", '.chart')").getInteger();
					return newStateMachine(new ToolMatlabApplication(i));
				}					
			return stateMachine;
		}

		public static void setStateMachineInTool(IState owner, IStateMachine stateMachine)
		{
			
			if (stateMachine == MBase.UndefinedStateMachine) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static ValdeLor.Collections.Set getDeferrableEventsFromTool(IState owner, ValdeLor.Collections.Set deferrableEvents)
		{
			
			if (deferrableEvents == MBase.UndefinedSet) deferrableEvents = newSet();
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return deferrableEvents;
		}

		public static void addDeferrableEventInTool(IState owner, IEvent deferrableEvent)
		{
			
			if (deferrableEvent == MBase.UndefinedEvent) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static void removeDeferrableEventInTool(IState owner, IEvent deferrableEvent)
		{
			
			if (deferrableEvent == MBase.UndefinedEvent) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static ValdeLor.Collections.Set getInternalTransitionsFromTool(IState owner, ValdeLor.Collections.Set internalTransitions)
		{
			
			if (internalTransitions == MBase.UndefinedSet) internalTransitions = newSet();
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return internalTransitions;
		}

		public static void addInternalTransitionInTool(IState owner, ITransition internalTransition)
		{
			
			if (internalTransition == MBase.UndefinedTransition) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static void removeInternalTransitionInTool(IState owner, ITransition internalTransition)
		{
			
			if (internalTransition == MBase.UndefinedTransition) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		/// <summary>
		/// Do activities are read like entry actions, from Rose do actions or from the Matlab text
		/// between during: and the next entry: or exit: marker.
		/// </summary>
		public static IAction getDoActivityFromTool(IState owner, IAction doActivity)
		{
			
			if (doActivity == MBase.UndefinedAction) doActivity = null;
			
			if (_isRose)
			{
				if (owner.getDesignToolObject() is IRoseStateMachine) return null;
				IRoseActionCollection ra = ((IRoseAbstractState)owner.getDesignToolObject()).GetDoActions();
				
				String code = "";
				for(short i=1; i <= ra.Count; i++)
				{
					code += ((IRoseAction)ra.GetAt(i)).Name;
				}

				code = code.Trim();

				if (code == "") return null;
				if (doActivity != null && doActivity.getName() == code) return doActivity;
				return newAction(code);
			}
			else if (_isMatlab)
			{
				if (((owner is ICompositeState) && (owner.getContainer() == null)))
					return null; //the statechart doesn't have a doActivity in matlab
				else {
					java.lang.Integer isa = ToolMatlabApplication.execute("sf('get'," + ((ToolMatlabApplication)owner.getDesignToolObject()).GetUniqueID() + ", '.isa')").getInteger();
					String actions=null;
					if (isa.intValue() == 1) //if this is a state
						actions = ToolMatlabApplication.execute("sf('get'," + ((ToolMatlabApplication)owner.getDesignToolObject()).GetUniqueID() + ", '.name')").getString();
					else
						actions = ToolMatlabApplication.execute("sf('get'," + ((ToolMatlabApplication)owner.getDesignToolObject()).GetUniqueID() + ", '.labelString')").getString();
					// For S1 during: t++; entry: t=0; the text starts after the seven characters
					// of during:, ends at the later entry: marker and trims to t++;.
					int i = actions.IndexOf("during:", StringComparison.Ordinal);
					if (i < 0) return null;
					i += 7;
					int j = actions.Length;
					int k;
					k = actions.IndexOf("entry:", StringComparison.Ordinal);
					if (k > i && k < j) j = k;
					k = actions.IndexOf("exit:", StringComparison.Ordinal);
					if (k > i && k < j) j = k;
					String code = actions.Substring(i, j - i).Trim();
					if (code == "") return null;
					if (doActivity != null && doActivity.getName() == code) return doActivity;
					return newAction(code);
				}
			}
			return doActivity;
		}

		public static void setDoActivityInTool(IState owner, IAction doActivity)
		{
			
			if (doActivity == MBase.UndefinedAction) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static ITimeEvent createTimeEventInTool(ITimeEvent owner)
		{
			
			return null;
		}

		/// <summary>
		/// The result is the incoming when, with UndefinedTimeExpression mapped to null.
		/// </summary>
		public static ITimeExpression getWhenFromTool(ITimeEvent owner, ITimeExpression when)
		{
			
			if (when == MBase.UndefinedTimeExpression) when = null;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return when;
		}

		public static void setWhenInTool(ITimeEvent owner, ITimeExpression when)
		{
			
			if (when == MBase.UndefinedTimeExpression) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static ICallEvent createCallEventInTool(ICallEvent owner)
		{
			
			return null;
		}

		/// <summary>
		/// The result is the incoming operation, with UndefinedOperation mapped to null, whichever
		/// tool flag is set.
		/// </summary>
		public static IOperation getOperationFromTool(ICallEvent owner, IOperation operation)
		{
			
			if (operation == MBase.UndefinedOperation) operation = null;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				//operations don't exist in matlab
			}
			return operation;
		}

		public static void setOperationInTool(ICallEvent owner, IOperation operation)
		{
			
			if (operation == MBase.UndefinedOperation) return;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
		}

		public static ISignalEvent createSignalEventInTool(ISignalEvent owner)
		{
			
			return null;
		}

		/// <summary>
		/// Returns the incoming signal with UndefinedSignal mapped to null, like the other
		/// single-valued readers in this file.
		/// </summary>
		public static ISignal getSignalFromTool(ISignalEvent owner, ISignal signal)
		{
			
			if (signal == MBase.UndefinedSignal) signal = null;
			
			if (_isRose)
			{
				
			}
			else if (_isMatlab)
			{
				
			}
			return signal;
		}
	}
}
