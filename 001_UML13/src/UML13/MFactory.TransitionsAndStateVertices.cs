/*
 * Reads state-machine and collaboration data from the active design tool and wraps it as UML model
 * objects. The tool is Rational Rose, reached through its COM interfaces, or MATLAB, reached
 * through 'sf' command strings sent with ToolMatlabApplication.execute. Each getter takes an owner
 * and its currently cached value. It first turns the matching MBase Undefined sentinel into null
 * or an empty default, then branches on the shared _isRose and _isMatlab flags. When neither flag
 * is set, or the chosen branch is empty, it returns that cached value. The set, add and remove
 * methods only filter the sentinel, and their tool branches are empty, so no change is written
 * back to either tool. Several getters depend on each other: the state and state-machine lookups
 * go through the source and target lookups, and MATLAB final states and initial pseudostates are
 * built on transition objects, which the target, incoming, subvertex and kind lookups all rely on.
 */
using System;
using ValdeLor.Collections;
using com.ms.vjsharp.lang;
using java.lang;

using RationalRose;

namespace UML13
{
    
    public partial class MFactory : MElement
    {
        /// <summary>
        /// Returns early on the sentinel; past that point both tool branches are empty, so the
        /// signal is never written to the tool.
        /// </summary>
        public static void setSignalInTool(ISignalEvent owner, ISignal signal)
        {
            if (signal == MBase.UndefinedSignal)  {return;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }
        /// <summary>
        /// Always returns null: nothing is created in the tool.
        /// </summary>
        public static ITransition createTransitionInTool(ITransition owner) {return null;}

        /// <summary>
        /// Rose reads the guard text from the trigger event. MATLAB cuts it out of the transition
        /// label. When the text matches the cached guard's name, the cached instance is returned,
        /// so object identity holds across refreshes; otherwise a new guard is built with newGuard.
        /// </summary>
        public static IGuard getGuardFromTool(ITransition owner, IGuard  guard)
        {
            // Mapping the sentinel to null lets the name checks below treat it as "no cached
            // guard" rather than comparing against the sentinel's name.
            if (guard == MBase.UndefinedGuard)  {guard=null;} 
            if (_isRose)
            {
				// In Rose the guard condition is stored on the transition's trigger event, so the
				// owner's tool object must be a Rose transition for these casts to hold.
				string _guard = ((RationalRose.IRoseEvent)((IRoseTransition)owner.getDesignToolObject()).GetTriggerEvent()).GuardCondition.Trim();
                // A blank or all-whitespace condition means the transition has no guard.
                if ( _guard.Equals("")) {return null;}
				if ( guard != null && guard.getName().Equals(_guard)) {return guard;}
				return newGuard(_guard);
            }
            else if (_isMatlab)
            {
                // The whole label is fetched each call; the owner's unique id is spliced into the
                // 'sf' command text.
                string _guard = ToolMatlabApplication.execute("sf('get'," +((ToolMatlabApplication) owner.getDesignToolObject()).GetUniqueID() + ", '.labelString')").getString().Trim();
				int indexOpen = _guard.IndexOf("[");
				// LastIndexOf keeps inner brackets in the guard: for "e[a[1]>0]/x=1", indexOpen is
				// 1 and indexClose is 8, giving "a[1]>0".
				int indexClose = _guard.LastIndexOf("]");
				// A label missing either bracket has no guard and yields null at the end of this
				// branch.
				if ( indexOpen >=0 && indexClose >=0)
				{
					string mlGuard = _guard.Substring(indexOpen+1,indexClose-indexOpen-1).Trim();
					if ( mlGuard.Equals("")) {return null;}
					if ( guard != null && guard.getName().Equals(mlGuard)) {return guard;}
					return newGuard(mlGuard);
				}
				return null;
                              }
            // Reached only when neither tool flag is set, returning the cached guard or null.
            return guard;
        }

        public static void setGuardInTool(ITransition owner, IGuard  guard)
        {
            if (guard == MBase.UndefinedGuard)  {return;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        /// <summary>
        /// Rose takes the name of the transition's trigger action. MATLAB takes the label text
        /// after the '/' that starts the action part. As with guards, a cached action with the same
        /// name is reused.
        /// </summary>
        public static IAction getEffectFromTool(ITransition owner, IAction  effect)
        {
            if (effect == MBase.UndefinedAction)  {effect=null;} 
            if (_isRose)
            {
                string _effect = ((IRoseAction) ((IRoseTransition)owner.getDesignToolObject()).GetTriggerAction()).Name.Trim();
                if (_effect.Equals("")) {return null;}
				if ( effect != null && effect.getName().Equals(_effect)) {return effect;}
            
        return newAction(_effect);
            }
            else if (_isMatlab)
            {
                // This label is not trimmed, unlike the guard and trigger lookups; only the
                // extracted action text is trimmed below.
                string _effect =ToolMatlabApplication.execute("sf('get'," + ((ToolMatlabApplication) owner.getDesignToolObject()).GetUniqueID() + ", '.labelString')").getString();
                int open = _effect.IndexOf("[");
                int sep = _effect.IndexOf("/");
                // A '/' found after a '[' may belong to the guard, so the search restarts after
                // the first ']' following the '['. For "e[a/b>1]/x=0": open is 1 and the first '/'
                // is at 3; ']' is at 7, so sep becomes 8 and the effect is "x=0".
                if (open >= 0 && (sep < 0 || open < sep))
                    sep = _effect.IndexOf("/", _effect.IndexOf("]", open) + 1);
                // For "e/x=0" there is no '[', sep stays 1, and the effect is "x=0". With no
                // action '/' at all, the method returns null.
                if (sep >= 0)
                {
                    string mlEffect = _effect.Substring(sep + 1).Trim();
                    // A label ending in '/' with nothing after it counts as no effect.
                    if (mlEffect.Equals(""))
                    {
                        return null;
                    }
					if ( effect != null && effect.getName().Equals(mlEffect)) {return effect;}
                    return newAction(mlEffect);
                }
                return null;
				              }
            return effect;
        }

        public static void setEffectInTool(ITransition owner, IAction  effect)
        {
            if (effect == MBase.UndefinedAction)  {return;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        /// <summary>
        /// In Rose the state is derived, not read. The transition's source is refreshed from the
        /// tool and stored on the owner through setSource, and the source's container is returned.
        /// The MATLAB branch always yields null.
        /// </summary>
        public static IState getStateFromTool(ITransition owner, IState  state)
        {
            if (state == MBase.UndefinedState)  {state=null;} 
			if (_isRose)
			{
				// The owner must be an MTransition for the _source cast. The Rose branch of
				// getSourceFromTool builds its result from GetClient whatever value is passed.
				owner.setSource(getSourceFromTool(owner, ((MTransition)owner)._source));
				if (owner.getSource() == null) {return null;}
				else {return owner.getSource().getContainer();}
			}
			else if (_isMatlab)
			{
                return null;
				              }
            return state;
        }

        public static void setStateInTool(ITransition owner, IState  state)
        {
            if (state == MBase.UndefinedState)  {return;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        /// <summary>
        /// Rose reads the trigger event's name and Arguments. MATLAB parses them from the label. A
        /// cached event is reused only when both name and arguments match; otherwise newEvent
        /// builds a fresh one.
        /// </summary>
        public static IEvent getTriggerFromTool(ITransition owner, IEvent  trigger)
        {
            if (trigger == MBase.UndefinedEvent)  {trigger=null;} 
            if (_isRose)
            {
                string _trigger=((IRoseEvent) ((IRoseTransition)owner.getDesignToolObject()).GetTriggerEvent()).Name.Trim();
                if (_trigger.Equals("")) {return null;}
                // The trigger event is fetched from the tool a second time here to read its
                // arguments.
                string _args = ((IRoseEvent)((IRoseTransition)owner.getDesignToolObject()).GetTriggerEvent()).Arguments.Trim();
				// The cached trigger must be an MEvent for the _arguments access.
				if ( trigger != null && trigger.getName().Equals(_trigger) && ((MEvent)trigger)._arguments.Equals(_args)) {
					return trigger;
				}
				return newEvent(_trigger,_args); 
            }
            else if (_isMatlab)
            {
                string _trigger = ToolMatlabApplication.execute("sf('get',"+((ToolMatlabApplication) owner.getDesignToolObject()).GetUniqueID() +", '.labelString')").getString().Trim();
                // Starting at the label length means a label with neither '/' nor '[' is taken
                // whole as the trigger.
                int sep = _trigger.Length;
                int sep1 = _trigger.IndexOf("/");
                if (sep1 >= 0)
                    sep = sep1;
                // The trigger part ends at whichever comes first, the action '/' or the guard '['.
                int sep2 = _trigger.IndexOf("[");
                if (sep2 >= 0 && sep2 < sep)
                    sep = sep2;
                // A "?" trigger part is treated as no trigger.
                if (sep > 0 && _trigger.Substring(0, sep).Trim().Equals("?"))
                {
                    return null;
                }
                // sep is 0 when the label is empty or starts with '/' or '[', and such labels give
                // null.
                if (sep > 0)
                {
                    _trigger = _trigger.Substring(0, sep);
                    string mlArgs, mlTrigger;
                    // mlArgs keeps everything after the first '(': for "tick(n)[n>2]/x=1" sep is
                    // 7, the part is "tick(n)", mlTrigger is "tick" and mlArgs is "n)". The reuse
                    // check compares in the same form.
                    if (_trigger.IndexOf("(") >= 0)
                    {
                        mlArgs = _trigger.Substring(_trigger.IndexOf("(") + 1);
                        mlTrigger = _trigger.Substring(0, _trigger.IndexOf("(")).Trim();
                    }
                    else
                    {
                        // In this branch the text is not trimmed, so spaces before a '[' or '/'
                        // stay in the name.
                        mlTrigger = _trigger;
                        mlArgs = "";
                    }
                    if (mlTrigger.Equals(""))
                    {
                        return null;
                    }
                    if (trigger != null)
                    {
                        if ( (trigger.getName().Equals(mlTrigger) && ((MEvent)trigger)._arguments.Equals(mlArgs)) )
                    {return trigger;}
                    }
                    return newEvent(mlTrigger, mlArgs);
                }
                return null;
				              }
            return trigger;
        }

        public static void setTriggerInTool(ITransition owner, IEvent  trigger)
        {
            if (trigger == MBase.UndefinedEvent)  {return;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        /// <summary>
        /// Rose checks the source first, then the target. The first one that is an IState supplies
        /// its state machine. If neither is a state, the cached value (or null) is returned. MATLAB
        /// wraps the transition's '.chart' id in a new state machine object on every call.
        /// </summary>
        public static IStateMachine getStateMachineFromTool(ITransition owner, IStateMachine  stateMachine)
        {
            if (stateMachine == MBase.UndefinedStateMachine)  {stateMachine=null;} 
			if (_isRose)
			{
                // These lookups build fresh wrappers from the tool; they do not read the owner's
                // stored source or target.
                IStateVertex src=getSourceFromTool(owner, null);
                IStateVertex dst=getTargetFromTool(owner, (IStateVertex)null);
                if (src is IState) {return ((IState)src).getStateMachine();}
                if (dst is IState) {return ((IState)dst).getStateMachine();}
			}
			else if (_isMatlab)
			{
				Integer chart= ToolMatlabApplication.execute("sf('get',"+((ToolMatlabApplication) owner.getDesignToolObject()).GetUniqueID()+", '.chart')").getInteger();
				return newStateMachine(new ToolMatlabApplication(chart));
				
				              }
            return stateMachine;
        }

        public static void setStateMachineInTool(ITransition owner, IStateMachine  stateMachine)
        {
            if (stateMachine == MBase.UndefinedStateMachine)  {return;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        public static void setSourceInTool(ITransition owner, IStateVertex  source)
        {
            if (source == MBase.UndefinedStateVertex)  {return;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        /// <summary>
        /// Rose lets newUnknown choose the model type for the target vertex. MATLAB classifies the
        /// destination by its id and '.isa' type, and returns the cached target for any other type.
        /// </summary>
        public static IStateVertex getTargetFromTool(ITransition owner, IStateVertex  target)
        {
            if (target == MBase.UndefinedStateVertex)  {target=null;} 
            if (_isRose)
            {
                    return (IStateVertex)newUnknown(((IRoseTransition)owner.getDesignToolObject()).GetTargetStateVertex());
                
            }
            else if (_isMatlab)
            {
                Integer id=ToolMatlabApplication.execute("sf('get',"+((ToolMatlabApplication) owner.getDesignToolObject()).GetUniqueID()+", '.dst.id')").getInteger();
                // A destination id of 0 means the transition has no destination object. It is
                // modelled as a final state built on the transition's own tool object, which the
                // incoming lookup later relies on.
                if (id.intValue()== 0)
                {return newFinalState(owner.getDesignToolObject());}
                Integer type = ToolMatlabApplication.execute("sf('get',"+id.intValue()+", '.isa')").getInteger();
				if (type.intValue()==ToolMatlabApplication.MLTypeJunction){
					return newPseudostate(new ToolMatlabApplication(id));
				}
                if (type.intValue()== ToolMatlabApplication.MLTypeState)
                {
                    // Finds states whose tree parent is this id and transitions whose link parent
                    // is this id, both limited to the owner's chart. A null string result is taken
                    // to mean no children, so the state is simple.
                    object isComposite=ToolMatlabApplication.execute("sf('find','all','state.treeNode.parent'," + id.intValue() + ",'transition.linkNode.parent'," + id.intValue() + ",'state.chart'," + ((ToolMatlabApplication) owner.getDesignToolObject())._chartid + ",'transition.chart'," + ((ToolMatlabApplication) owner.getDesignToolObject())._chartid + ")").getString();
                    if ( isComposite==null)
                    {return newSimpleState(new ToolMatlabApplication(id));}
                    else
                    {
                        return newCompositeState(new ToolMatlabApplication(id));
                    }
                    }
				              }
            return target;
        }

        /// <summary>
        /// Rose uses the transition's client item, wrapped by newUnknown, as the source. The MATLAB
        /// branch is empty, so there the cached source, or null for the sentinel, comes back.
        /// </summary>
        public static IStateVertex getSourceFromTool(ITransition owner, IStateVertex  source)
        {
            if (source == MBase.UndefinedStateVertex)  {source=null;} 
            if (_isRose)
            {
                return (IStateVertex)newUnknown(((IRoseTransition)owner.getDesignToolObject()).GetClient());
            }
            else if (_isMatlab)
            {
            }
            return source;
        }

        public static void setTargetInTool(ITransition owner, IStateVertex  target)
        {
            if (target == MBase.UndefinedStateVertex)  {return;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        /// <summary>
        /// Always returns null: nothing is created in the tool.
        /// </summary>
        public static IStateVertex createStateVertexInTool(IStateVertex owner) {return null;}

        public static void setContainerInTool(IStateVertex owner, ICompositeState  container)
        {
            if (container == MBase.UndefinedCompositeState)  {return;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        public static void addOutgoingInTool(IStateVertex owner, ITransition  outgoing)
        {
            if (outgoing == MBase.UndefinedTransition)  {return;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        public static void removeOutgoingInTool(IStateVertex owner, ITransition  outgoing)
        {
            if (outgoing == MBase.UndefinedTransition)  {return;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        /// <summary>
        /// Rose scans every transition of the owner's parent state machine and keeps those whose
        /// client wraps to the owner. The == test compares references, so a match needs newUnknown
        /// to hand back the very instance held as owner. The MATLAB branch is empty and returns the
        /// cached set, or a new empty set for the sentinel.
        /// </summary>
        public static ValdeLor.Collections.Set getOutgoingsFromTool(IStateVertex owner, ValdeLor.Collections.Set outgoings)
        {
            if (outgoings == MBase.UndefinedSet)  {outgoings = newSet();} 
            if (_isRose)
            {
                // The cached set is discarded, so the Rose result is rebuilt from the tool on
                // every call.
                outgoings = newSet();
                // A state machine used as the root vertex has no parent machine to scan and so
                // gets an empty set.
                if (owner.getDesignToolObject() is IRoseStateMachine)
                {return outgoings;}
                IRoseTransitionCollection trs = ((IRoseStateVertex) owner.getDesignToolObject()).ParentStateMachine.GetAllTransitions();
                // Rose collections are indexed from 1 to Count inclusive.
                for (short i = 1; i <= trs.Count; i++)
                {
                    if (newUnknown(trs.GetAt(i).GetClient()) == owner) {outgoings.Insert(newTransition(trs.GetAt(i)));}
                }
            }
            else if (_isMatlab)
            {
            }
            return outgoings;
        }

        /// <summary>
        /// The root state machine has no container. A vertex whose context is the state machine
        /// gets that machine wrapped as a composite state. Any other context goes through
        /// newUnknown, and the 'as' cast yields null when the result is not a composite state.
        /// </summary>
        public static ICompositeState getContainerFromTool(IStateVertex owner, ICompositeState  container)
        {
            if (container == MBase.UndefinedCompositeState)  {container=null;} 
            if (_isRose)
            {
                if (owner.getDesignToolObject() is IRoseStateMachine)
                {return null;}
                IRoseItem context = ((IRoseStateVertex) owner.getDesignToolObject()).GetContext();
                if (context is IRoseStateMachine)
                {return newCompositeState(context);}
                return newUnknown(context) as ICompositeState;
            }
            else if (_isMatlab)
            {
            }
            return container;
        }

        /// <summary>
        /// Rebuilds the incoming transitions from the tool on every call. Initial pseudostates and
        /// root vertices always get an empty set. Rose matches transition targets by reference
        /// against the owner. MATLAB reads the destination transitions directly, except for final
        /// states.
        /// </summary>
        public static ValdeLor.Collections.Set getIncomingsFromTool(IStateVertex owner, ValdeLor.Collections.Set incomings)
        {
            if (incomings == MBase.UndefinedSet)  {incomings = newSet();} 
            if (_isRose)
            {
                incomings = newSet();
                if (owner is IPseudostate && ((IPseudostate)owner).getKind().Equals(_mbase.PseudostateKind_INITIAL()))
                {return newSet();}
                if (owner.getDesignToolObject() is IRoseStateMachine)
                {return newSet();}
                // Rose decisions are matched through GetTargetStateVertex, while all other
                // vertices are cast to IRoseAbstractState and matched through GetTargetState.
                if ((owner.getDesignToolObject()) is IRoseDecision )   
                {
                incomings = newSet();
                IRoseTransitionCollection trs;
                trs=((IRoseDecision)owner.getDesignToolObject()).ParentStateMachine.GetAllTransitions();
                for (short i = 1; i <= trs.Count; i++)
                {
                    IRoseTransition tr = trs.GetAt(i);
                    IRoseStateVertex src = tr.GetTargetStateVertex();
					if ( src != null)
						   {
							if (newUnknown(src) == owner) {incomings.Insert(newTransition(tr));}
						   }
                }
                }
            else
                {
                incomings = newSet();
                IRoseTransitionCollection trs;
                trs=((IRoseAbstractState) owner.getDesignToolObject()).ParentStateMachine.GetAllTransitions();
                for (short i = 1; i <= trs.Count; i++)
                {
                    IRoseTransition tr = trs.GetAt(i);
                    IRoseState src = tr.GetTargetState();
					if ( src != null)
						   {
							if (newUnknown(src) == owner) {incomings.Insert(newTransition(tr));}
						   }
                }
            }
            }
            else if (_isMatlab)
            {
                incomings = newSet();
                if (owner is IPseudostate && ((IPseudostate)owner).getKind().Equals(_mbase.PseudostateKind_INITIAL()))
                {return newSet();}
                // A MATLAB final state's tool object is its incoming transition. That transition
                // is rebuilt and kept only if its target is this very owner; otherwise the owner
                // is disposed and the empty set is returned.
                if (owner is IFinalState)
                {
                    incomings = newSet();
                    ITransition trans = newTransition(owner.getDesignToolObject());
                    if (trans.getTarget() == owner) incomings.Insert(trans);
                    else owner.dispose();
                    return incomings;
                }
                // A composite state without a container is the chart root and is given no incoming
                // transitions.
                if ((owner is ICompositeState) && (((ICompositeState)owner).getContainer() == null))
                {return newSet();}

                // '.dstTransitions' returns the ids of transitions ending at this object. Each id
                // is wrapped as a transition without a further target check.
                java.util.Vector transFromMatlab = ToolMatlabApplication.execute("sf('get'," + ((ToolMatlabApplication) owner.getDesignToolObject()).GetUniqueID() + ", '.dstTransitions')").getIntegerVector();
                for (int i = 0; i < transFromMatlab.size(); i++)
                {
                    Integer id = (Integer) transFromMatlab.elementAt(i);
                    ITransition tr = newTransition(new ToolMatlabApplication(id));
                    incomings.Insert(tr);
                }
            }
            return incomings;
        }

        public static void addIncomingInTool(IStateVertex owner, ITransition  incoming)
        {
            if (incoming == MBase.UndefinedTransition)  {return;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        public static void removeIncomingInTool(IStateVertex owner, ITransition  incoming)
        {
            if (incoming == MBase.UndefinedTransition)  {return;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        /// <summary>
        /// The passed flag only serves as the fallback when neither tool flag is set. Rose: an
        /// abstract state is composite when it has at least one sub-state, a state machine always
        /// is, and anything else is not. MATLAB: simple and composite states are composite when
        /// '.treeNode.child' is non-zero, and a composite state with no container always counts as
        /// composite.
        /// </summary>
        public static bool getIsCompositeFromTool(IStateVertex owner, java.lang.Boolean _isComposite)
        {
            if (_isComposite == MBase.UndefinedBoolean)  {_isComposite = new java.lang.Boolean(false);} 
	    if (_isRose)
            {
                if (owner.getDesignToolObject() is IRoseAbstractState)
                {return ( ((IRoseAbstractState)(owner.getDesignToolObject())).SubStates.Count!=0) ? true : false;   ;}
                if (owner.getDesignToolObject()  is IRoseStateMachine)
                {return true;}
                return false;
            }
            else if (_isMatlab)
            {
                // ISimpleState is tested before ICompositeState, so a simple-state wrapper whose
                // tool object has children still reports true.
                if (owner is ISimpleState)
                {object foo=owner.getDesignToolObject();return (ToolMatlabApplication.execute("sf('get'," + ((ToolMatlabApplication)owner.getDesignToolObject())._id+",'.treeNode.child')").getInteger().intValue()==0) ? false : true;}
                if (owner is ICompositeState)
                {if (((ICompositeState)owner).getContainer()==null) return true;
                    object foo=owner.getDesignToolObject();return (ToolMatlabApplication.execute("sf('get'," + ((ToolMatlabApplication)owner.getDesignToolObject())._id+",'.treeNode.child')").getInteger().intValue()==0) ? false : true;}
                return false;
            }
            return _isComposite.booleanValue();
        }

        public static void setIsCompositeInTool(IStateVertex owner, java.lang.Boolean _isComposite)
        {
            if (_isComposite == MBase.UndefinedBoolean)  {return;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        public static  ICompositeState createCompositeStateInTool(ICompositeState owner) {return null;}

        /// <summary>
        /// The passed flag only serves as the fallback when neither tool flag is set. In MATLAB,
        /// objects whose type string is not "MCompositeState" leave child null and report false.
        /// </summary>
        public static bool getIsConcurrentFromTool(ICompositeState owner, java.lang.Boolean isConcurrent)
        {
            if (isConcurrent == MBase.UndefinedBoolean)  {isConcurrent = new java.lang.Boolean(false);}  
            if ( _isRose)
            {// a state is concurrent if it has a stereotype "Parallel State"
                return owner.getStereotype()!=null && owner.getStereotype().getName().ToLower().Equals("parallel state");
            }
            else if (_isMatlab)
            {// a state is concurrent if its first child has type 1
                Integer child = null;
                if ( ((ToolMatlabApplication)owner.getDesignToolObject()).getMLTypeString(((ToolMatlabApplication)owner.getDesignToolObject())._id).Equals("MCompositeState"))
                    child= ToolMatlabApplication.execute("sf('get', sf('get', "+((ToolMatlabApplication)owner.getDesignToolObject()).GetUniqueID()+", '.treeNode.child'), '.type')").getInteger();
                if (child==null) return false;
                return (child.intValue()==1) ? true : false;
            }
            return isConcurrent.booleanValue();
        }

        public static void setIsConcurrentInTool(ICompositeState owner, java.lang.Boolean isConcurrent)
        {
            if (isConcurrent == MBase.UndefinedBoolean)  {return;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        /// <summary>
        /// Rebuilds the direct subvertices from the tool on every call. Rose lists a state
        /// machine's StateVertices or an abstract state's SubStates, each wrapped by newUnknown.
        /// </summary>
        public static ValdeLor.Collections.Set getSubverticesFromTool(ICompositeState owner, ValdeLor.Collections.Set subvertices)
        {
            if (subvertices == MBase.UndefinedSet)  {subvertices = newSet();} 
            if (_isRose)
            {
                subvertices=newSet();
                if (owner.getDesignToolObject() is IRoseStateMachine)
                {
                    IRoseStateVertexCollection subs = ((IRoseStateMachine) owner.getDesignToolObject()).StateVertices;
                    for (short i = 1; i <= subs.Count; i++){subvertices.Insert(newUnknown(subs.GetAt(i)));}
                }
                else
                {
                    IRoseStateCollection subs = ((IRoseAbstractState) owner.getDesignToolObject()).SubStates;
                    for (short i = 1; i <= subs.Count; i++){subvertices.Insert(newUnknown(subs.GetAt(i)));}
                }
            }
            else if (_isMatlab)
            {
                subvertices = newSet();
                // MATLAB children form a linked list: start at '.treeNode.child' and follow
                // '.treeNode.next' until the id is 0, meaning no further sibling. Each child is
                // classified as simple or composite with the same 'sf find' test as the target
                // lookup.
                for (Integer child = ToolMatlabApplication.execute("sf('get',"+((ToolMatlabApplication)owner.getDesignToolObject()).GetUniqueID()+", '.treeNode.child')").getInteger(); child.intValue()!=0; child = ToolMatlabApplication.execute("sf('get',"+child.intValue()+", '.treeNode.next')").getInteger()){
                    object isComposite=ToolMatlabApplication.execute("sf('find','all','state.treeNode.parent'," + child.intValue() + ",'transition.linkNode.parent'," + child.intValue() + ",'state.chart'," + ((ToolMatlabApplication)owner.getDesignToolObject())._chartid + ",'transition.chart'," + ((ToolMatlabApplication)owner.getDesignToolObject())._chartid + ")").getString();
                    if ( isComposite==null)
                    {ISimpleState state=newSimpleState(new ToolMatlabApplication(child));
						subvertices.Insert(state);}
                    else
                    {ICompositeState comp =newCompositeState(new ToolMatlabApplication(child));
						subvertices.Insert(comp);
					}
                }
                // Each transition in this parent with destination id 0 is added as a final state
                // built on that transition, matching how the target lookup models a missing
                // destination.
                java.util.Vector finals = ToolMatlabApplication.execute("sf('find', 'all', 'transition.linkNode.parent',"+((ToolMatlabApplication)owner.getDesignToolObject()).GetUniqueID()+",'transition.dst.id',0,'transition.chart'," + ((ToolMatlabApplication)owner.getDesignToolObject())._chartid + ")").getIntegerVector();
                for (int i=0; i< finals.size();i++)
                {IFinalState f = newFinalState(new ToolMatlabApplication((Integer)finals.elementAt(i)));subvertices.Insert(f);}
				// Each transition with source id 0 is added as a pseudostate built on that
				// transition, which the kind lookup reports as INITIAL because its tool type is a
				// transition.
				java.util.Vector initials = ToolMatlabApplication.execute("sf('find', 'all', 'transition.linkNode.parent',"+((ToolMatlabApplication)owner.getDesignToolObject()).GetUniqueID()+",'transition.src.id',0,'transition.chart'," + ((ToolMatlabApplication)owner.getDesignToolObject())._chartid + ")").getIntegerVector();
				for (int i=0; i< initials.size();i++)
				{IPseudostate f = newPseudostate(new ToolMatlabApplication((Integer)initials.elementAt(i)));subvertices.Insert(f);}
				// Junctions whose link parent is this owner, in the same chart, are added as
				// pseudostates, which the kind lookup reports as CHOICE.
				java.util.Vector choices = ToolMatlabApplication.execute("sf('find', 'all', 'junction.linkNode.parent',"+((ToolMatlabApplication) owner.getDesignToolObject()).GetUniqueID()+",'junction.chart'," + ((ToolMatlabApplication)owner.getDesignToolObject())._chartid + ")").getIntegerVector();
				for (int i=0; i< choices.size();i++)
				{IPseudostate f = newPseudostate(new ToolMatlabApplication((Integer)choices.elementAt(i)));subvertices.Insert(f);}
            }
            return subvertices;
        }

        public static void addSubvertexInTool(ICompositeState owner, IStateVertex  subvertex)
        {
            if (subvertex == MBase.UndefinedStateVertex)  {return;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        public static void removeSubvertexInTool(ICompositeState owner, IStateVertex  subvertex)
        {
            if (subvertex == MBase.UndefinedStateVertex)  {return;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        /// <summary>
        /// Always returns null: nothing is created in the tool.
        /// </summary>
        public static IChangeEvent createChangeEventInTool(IChangeEvent owner) {return null;}

        /// <summary>
        /// Both tool branches are empty, so the cached expression is returned, or null when it was
        /// the sentinel.
        /// </summary>
        public static IBooleanExpression getChangeExpressionFromTool(IChangeEvent owner, IBooleanExpression changeExpression)
        {
            if (changeExpression == MBase.UndefinedBooleanExpression)  {changeExpression=null;} 
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
            return changeExpression;
        }

        public static void setChangeExpressionInTool(IChangeEvent owner, IBooleanExpression changeExpression)
        {
            if (changeExpression == MBase.UndefinedBooleanExpression)  {return;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        public static IGuard createGuardInTool(IGuard owner) {return null;}

        /// <summary>
        /// Both tool branches are empty, so this returns the cached expression, or null for the
        /// sentinel.
        /// </summary>
        public static IBooleanExpression getExpressionFromTool(IGuard owner, IBooleanExpression expression)
        {
            if (expression == MBase.UndefinedBooleanExpression)  {expression=null;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
            return expression;
        }

        public static void setExpressionInTool(IGuard owner, IBooleanExpression expression)
        {
            if (expression == MBase.UndefinedBooleanExpression)  {return;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        /// <summary>
        /// Both tool branches are empty, so this returns the cached transition, or null for the
        /// sentinel.
        /// </summary>
        public static ITransition getTransitionFromTool(IGuard owner, ITransition transition)
        {
            if (transition == MBase.UndefinedTransition)  {transition=null;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
            return transition;
        }

        public static void setTransitionInTool(IGuard owner, ITransition transition)
        {
            if (transition == MBase.UndefinedTransition)  {return;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        public static IPseudostate createPseudostateInTool(IPseudostate owner) {return null;}

        /// <summary>
        /// Rose: a decision is CHOICE and any other pseudostate is INITIAL. MATLAB: the tool
        /// object's '.isa' type decides. A transition object, as built by the subvertex lookup for
        /// default transitions, gives INITIAL; a junction gives CHOICE; any other type falls back
        /// to the cached kind.
        /// </summary>
        public static IPseudostateKind getKindFromTool(IPseudostate owner, IPseudostateKind kind)
        {
            if (kind == MBase.UndefinedPseudostateKind)  {kind=null;}
            if (_isRose)
            {
                if ( owner.getDesignToolObject() is IRoseDecision) {return _mbase.PseudostateKind_CHOICE();}
                else {return _mbase.PseudostateKind_INITIAL();}
            }
            else if (_isMatlab)
            {
                Integer type = ToolMatlabApplication.execute("sf('get',"+((ToolMatlabApplication) owner.getDesignToolObject()).GetUniqueID()+", '.isa')").getInteger();
				if (type.intValue()==ToolMatlabApplication.MLTypeTransition) {return _mbase.PseudostateKind_INITIAL();}
				if (type.intValue()==ToolMatlabApplication.MLTypeJunction) {return _mbase.PseudostateKind_CHOICE();}
			}
            return kind;
        }

        public static void setKindInTool(IPseudostate owner, IPseudostateKind kind)
        {
            if (kind == MBase.UndefinedPseudostateKind)  {return;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        public static ISubmachineState createSubmachineStateInTool(ISubmachineState owner) {return null;}

        /// <summary>
        /// Both tool branches are empty, so this returns the cached submachine, or null for the
        /// sentinel.
        /// </summary>
        public static IStateMachine getSubmachineFromTool(ISubmachineState owner, IStateMachine submachine)
        {
            if (submachine == MBase.UndefinedStateMachine)  {submachine=null;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
            return submachine;
        }

        public static void setSubmachineInTool(ISubmachineState owner, IStateMachine submachine)
        {
            if (submachine == MBase.UndefinedStateMachine)  {return;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        public static ISyncState createSyncStateInTool(ISyncState owner) {return null;}

        /// <summary>
        /// With both branches empty, the result is the cached bound, or 0 when the sentinel was
        /// passed.
        /// </summary>
        public static int getBoundFromTool(ISyncState owner, Integer bound)
        {
            if (bound == MBase.UndefinedInteger)  {bound= new Integer(0);}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
            return bound.intValue();
        }

        public static void setBoundInTool(ISyncState owner, Integer bound)
        {
            if (bound == MBase.UndefinedInteger)  {return;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        public static IStubState createStubStateInTool(IStubState owner) {return null;}

        /// <summary>
        /// The casts to object make == a reference test, so only the sentinel instance itself
        /// counts as undefined, not another string with the same text.
        /// </summary>
        public static string getReferenceStateFromTool(IStubState owner, string referenceState)
        {
            if ((object)referenceState == (object)MBase.UndefinedString)  {referenceState=null;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
            return referenceState;
        }

        public static void setReferenceStateInTool(IStubState owner, string referenceState)
        {
            if ((object)referenceState == (object)MBase.UndefinedString)  {return;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        public static  ICollaboration createCollaborationInTool(ICollaboration owner) {return null;}

        /// <summary>
        /// Every call starts from an empty set and ignores the passed value. In Rose the owner's
        /// tool object must be a category. Each scenario diagram becomes an interaction, which is
        /// added to the set and then filled with its classifier roles and messages from the tool.
        /// </summary>
        public static ValdeLor.Collections.Set getInteractionsFromTool(ICollaboration owner, ValdeLor.Collections.Set interactions)
        {
			  interactions=newSet();
            if (_isRose)
            {
                IRoseScenarioDiagramCollection interas = ((IRoseCategory) owner.getDesignToolObject()).ScenarioDiagrams;
                for (short i = 1; i <= interas.Count;i++)
                {
                    IInteraction tmpInter=newInteraction(interas.GetAt(i));
                    interactions.Insert(tmpInter);
					tmpInter.setClassifierRoles(getClassifierRolesFromTool((IModelElement)tmpInter, (ValdeLor.Collections.Set)null));
					tmpInter.setMessages(getMessagesFromTool(tmpInter, (ValdeLor.Collections.Sequence)null));
					// The result of invoking getReceiver on the message collection is used as a
					// collection of receivers. setNamespace(owner) is then invoked on it, placing
					// the receivers in this collaboration's namespace.
					ValdeLor.Collections.Collection receivers = ((ValdeLor.Collections.Collection)tmpInter.getMessages()).Invoke("getReceiver");
					// The type array makes Invoke pick the setNamespace overload that takes an
					// INamespace.
					receivers.Invoke("setNamespace", new object[] { owner }, new System.Type[] { System.Type.GetType("UML13.INamespace") });
					((ValdeLor.Collections.Collection)tmpInter.getMessages()).Invoke("getSender");
                }
            }
            else if (_isMatlab)
            {
            }
            // The MATLAB branch is empty, so there this is always an empty set.
            return interactions;
        }

        public static void addInteractionInTool(ICollaboration owner, IInteraction interaction)
        {
            if (interaction == MBase.UndefinedInteraction)  {return;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        public static void removeInteractionInTool(ICollaboration owner, IInteraction interaction)
        {
            if (interaction == MBase.UndefinedInteraction)  {return;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        /// <summary>
        /// Both branches are empty, so this returns the cached set, or a new empty set for the
        /// sentinel.
        /// </summary>
        public static ValdeLor.Collections.Set getConstrainingElementsFromTool(ICollaboration owner, ValdeLor.Collections.Set constrainingElements)
        {
            if (constrainingElements == MBase.UndefinedSet)  {constrainingElements = newSet();}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
            return constrainingElements;
        }

        public static void addConstrainingElementInTool(ICollaboration owner, IModelElement constrainingElement)
        {
            if (constrainingElement==MBase.UndefinedModelElement)  {return;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        public static void removeConstrainingElementInTool(ICollaboration owner, IModelElement constrainingElement)
        {
            if (constrainingElement==MBase.UndefinedModelElement)  {return;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        /// <summary>
        /// Both branches are empty, so this returns the cached classifier, or null for the
        /// sentinel.
        /// </summary>
        public static IClassifier getRepresentedClassifierFromTool(ICollaboration owner, IClassifier representedClassifier)
        {
            if (representedClassifier==MBase.UndefinedClassifier)  {representedClassifier=null;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
            return representedClassifier;
        }

        public static void setRepresentedClassifierInTool(ICollaboration owner, IClassifier representedClassifier)
        {
            if (representedClassifier==MBase.UndefinedClassifier)  {return;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        /// <summary>
        /// Both branches are empty, so this returns the cached operation, or null for the sentinel.
        /// </summary>
        public static IOperation getRepresentedOperationFromTool(ICollaboration owner, IOperation representedOperation)
        {
            if (representedOperation==MBase.UndefinedOperation)  {representedOperation=null;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
            return representedOperation;
        }

        public static void setRepresentedOperationInTool(ICollaboration owner, IOperation representedOperation)
        {
            if (representedOperation==MBase.UndefinedOperation)  {return;}
            if (_isRose)
            {
            }
            else if (_isMatlab)
            {
            }
        }

        /// <summary>
        /// Always returns null: nothing is created in the tool.
        /// </summary>
        public static IClassifierRole createClassifierRoleInTool(IClassifierRole owner) {return null;}
    }
}
