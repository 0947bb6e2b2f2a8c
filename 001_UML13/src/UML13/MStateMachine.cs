/*
 * Keeps a state machine model element's four links (its submachine states, its context, its
 * transitions and its top state) in step with the objects at the other end and with an external
 * tool object. Each field starts as a shared undefined marker from MBase and is loaded the first
 * time a getter or mutator sees that marker, pulling values through MFactory when a tool object
 * exists. Collection setters work by difference, calling the single-element add and remove
 * methods, which set or clear the back-reference on the other object and then report the change
 * through MFactory. Every accessor and mutator first runs the same security, deletion, ambiguity
 * and monitoring checks.
 */
using System;
using ValdeLor.Collections;

namespace UML13
{
	public class MStateMachine:MModelElement, IStateMachine
	{
		/// <summary>
		/// Returns the cached set once it is loaded; otherwise it replaces the marker with a new
		/// empty set and, when a tool object is attached, feeds the tool's values through
		/// setSubmachineStates, so each loaded element is added one at a time with its
		/// back-reference set.
		/// </summary>
		public virtual ValdeLor.Collections.Set getSubmachineStates()
		{
			// Guard order shared by every accessor here: a failed security check throws
			// WinSecurityException, a deleted element throws WinDeletionException, and an
			// ambiguity recorded for the field throws AmbiguityException. When monitoring is on,
			// the call and the current field value are reported before any work is done.
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "getSubmachineStates");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "getSubmachineStates");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_submachineStates") != null)
			{
				throw new AmbiguityException("submachineStates", getAmbiguity("_submachineStates"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("getSubmachineStates", "submachineStates", _submachineStates);
			}
			// Comparison is by reference against the shared marker, so an empty set that has
			// already been loaded counts as defined and is returned as it is.
			if ((System.Object) _submachineStates != (System.Object) MBase.UndefinedSet)
			{
				return _submachineStates;
			}
			// The field must stop being the marker before setSubmachineStates runs, because that
			// setter calls this getter again whenever it still sees the marker.
			_submachineStates = MFactory.newSet();
			if (_toolObject != null)
			{
				setSubmachineStates(MFactory.getSubmachineStatesFromTool(this, _submachineStates));
			}
			return _submachineStates;
		}
		
		/// <summary>
		/// Makes the set equal to the argument by first removing elements that are no longer
		/// present and then adding new ones. For example, current {a, b} with argument {b, c}
		/// removes a and adds c, and leaves b untouched. A null argument is treated as an empty
		/// set, so every element is removed.
		/// </summary>
		public virtual void setSubmachineStates(ValdeLor.Collections.Set submachineStates)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "setSubmachineStates");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "setSubmachineStates");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_submachineStates") != null)
			{
				throw new AmbiguityException("submachineStates", getAmbiguity("_submachineStates"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("setSubmachineStates", "submachineStates", _submachineStates);
			}
			// Loading first means the difference is taken against the real contents, not against
			// the marker.
			if ((System.Object) _submachineStates == (System.Object) MBase.UndefinedSet)
			{
				getSubmachineStates();
			}
			if ((System.Object) submachineStates == null)
			{
				submachineStates = MFactory.newSet();
			}
			// Each removal goes through removeSubmachineState, so the removed state's
			// back-reference is cleared as well.
			Iterator old = ((Collection) _submachineStates.Minus(submachineStates)).Iterator();
			while (old.hasNext())
			{
				removeSubmachineState((ISubmachineState) old.next());
			}
			// Additions go through addSubmachineState, so each new state gets setSubmachine(this)
			// and the tool is told.
			Iterator newSubmachineStates = ((Collection) submachineStates.Minus(_submachineStates)).Iterator();
			while (newSubmachineStates.hasNext())
			{
				addSubmachineState((ISubmachineState) newSubmachineStates.next());
			}
		}
		
		/// <summary>
		/// Same lazy pattern as getSubmachineStates, but the loaded default is null instead of an
		/// empty set, and the tool's value is applied through setContext.
		/// </summary>
		public virtual IModelElement getContext()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "getContext");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "getContext");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_context") != null)
			{
				throw new AmbiguityException("context", getAmbiguity("_context"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("getContext", "context", _context);
			}
			if ((System.Object) _context != (System.Object) MBase.UndefinedModelElement)
			{
				return _context;
			}
			// Null here marks the field as loaded and also means no context, so later calls return
			// null without asking the tool again.
			_context = null;
			if (_toolObject != null)
			{
				setContext(MFactory.getContextFromTool((IStateMachine) this, _context));
			}
			return _context;
		}
		
		/// <summary>
		/// Keeps the contexts' behaviors in step: the old context loses this machine and the new
		/// one gains it. If vetoChange returns true, the method returns before any field or link
		/// changes.
		/// </summary>
		public virtual void setContext(IModelElement context)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "setContext");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "setContext");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_context") != null)
			{
				throw new AmbiguityException("context", getAmbiguity("_context"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("setContext", "context", _context);
			}
			if (vetoChange(_context, context, "context"))
			{
				return ;
			}
			if ((System.Object) _context == (System.Object) MBase.UndefinedModelElement)
			{
				getContext();
			}
			IModelElement oldContext = _context;
			// The field is assigned before removeBehavior and addBehavior run, so any call those
			// make back into this object sees the new value.
			_context = context;
			if (oldContext != null)
			{
				oldContext.removeBehavior(this);
			}
			if (context != null)
			{
				context.addBehavior(this);
			}
			// When no tool object exists yet, one is requested first. The field is then read
			// again, so the new context is pushed only if that request attached a tool object.
			if (_toolObject == null)
			{
				MFactory.createStateMachineInTool(this);
			}
			if (_toolObject != null)
			{
				MFactory.setContextInTool((IStateMachine) this, _context);
			}
		}
		
		/// <summary>
		/// Loads lazily as getSubmachineStates does; tool values reach the set through
		/// setTransitions and so through addTransition.
		/// </summary>
		public virtual ValdeLor.Collections.Set getTransitions()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "getTransitions");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "getTransitions");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_transitions") != null)
			{
				throw new AmbiguityException("transitions", getAmbiguity("_transitions"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("getTransitions", "transitions", _transitions);
			}
			if ((System.Object) _transitions != (System.Object) MBase.UndefinedSet)
			{
				return _transitions;
			}
			_transitions = MFactory.newSet();
			if (_toolObject != null)
			{
				setTransitions(MFactory.getTransitionsFromTool((IStateMachine) this, _transitions));
			}
			return _transitions;
		}
		
		/// <summary>
		/// Difference-based update like setSubmachineStates: null clears all transitions, each
		/// removed transition goes through removeTransition and each new one goes through
		/// addTransition.
		/// </summary>
		public virtual void setTransitions(ValdeLor.Collections.Set transitions)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "setTransitions");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "setTransitions");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_transitions") != null)
			{
				throw new AmbiguityException("transitions", getAmbiguity("_transitions"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("setTransitions", "transitions", _transitions);
			}
			if ((System.Object) _transitions == (System.Object) MBase.UndefinedSet)
			{
				getTransitions();
			}
			if ((System.Object) transitions == null)
			{
				transitions = MFactory.newSet();
			}
			Iterator old = ((Collection) _transitions.Minus(transitions)).Iterator();
			while (old.hasNext())
			{
				removeTransition((ITransition) old.next());
			}
			Iterator newTransitions = ((Collection) transitions.Minus(_transitions)).Iterator();
			while (newTransitions.hasNext())
			{
				addTransition((ITransition) newTransitions.next());
			}
		}
		
		/// <summary>
		/// Loads lazily with null as the default. A tool value is applied through setTop, which
		/// rejects a state that already has a container.
		/// </summary>
		public virtual IState getTop()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "getTop");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "getTop");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_top") != null)
			{
				throw new AmbiguityException("top", getAmbiguity("_top"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("getTop", "top", _top);
			}
			if ((System.Object) _top != (System.Object) MBase.UndefinedState)
			{
				return _top;
			}
			_top = null;
			if (_toolObject != null)
			{
				setTop(MFactory.getTopFromTool(this, _top));
			}
			return _top;
		}
		
		public virtual void setTop(IState top)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "setTop");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "setTop");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_top") != null)
			{
				throw new AmbiguityException("top", getAmbiguity("_top"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("setTop", "top", _top);
			}
			if (vetoChange(_top, top, "top"))
			{
				return ;
			}
			if ((System.Object) _top == (System.Object) MBase.UndefinedState)
			{
				getTop();
			}
			// A state that already has a container is not accepted as the top. The call returns
			// silently and leaves the current top in place.
			if ((top != null) && (top.getContainer() != null))
			{
				return ;
			}
			IState oldTop = _top;
			_top = top;
			// The old top is detached only if its concrete MState field still points to this
			// machine, so a state already moved to another machine keeps that link. The cast needs
			// the old top to be an MState.
			if ((oldTop != null) && ((System.Object) ((MState) oldTop)._stateMachine == (System.Object) this))
			{
				oldTop.setStateMachine(null);
			}
			if (top != null)
			{
				top.setStateMachine(this);
			}
			if (_toolObject == null)
			{
				MFactory.createStateMachineInTool(this);
			}
			if (_toolObject != null)
			{
				MFactory.setTopInTool(this, _top);
			}
		}
		
		/// <summary>
		/// These public fields hold either the MBase undefined marker or loaded data, so code that
		/// reads them directly can see the marker.
		/// </summary>
		public Set _submachineStates;
		public IModelElement _context;
		public Set _transitions;
		public IState _top;
		
		
		/// <summary>
		/// All three constructors set the same markers, so every link is loaded on first use. They
		/// differ only in what they pass to the base constructor.
		/// </summary>
		public MStateMachine(System.String name):base(name)
		{
			{
				_submachineStates = MBase.UndefinedSet;
				_context = MBase.UndefinedModelElement;
				_transitions = MBase.UndefinedSet;
				_top = MBase.UndefinedState;
			}
		}
		
		public MStateMachine(System.Object toolObject):base(toolObject)
		{
			{
				_submachineStates = MBase.UndefinedSet;
				_context = MBase.UndefinedModelElement;
				_transitions = MBase.UndefinedSet;
				_top = MBase.UndefinedState;
			}
		}
		
		public MStateMachine()
		{
			{
				_submachineStates = MBase.UndefinedSet;
				_context = MBase.UndefinedModelElement;
				_transitions = MBase.UndefinedSet;
				_top = MBase.UndefinedState;
			}
		}
		
		/// <summary>
		/// Adds one state, makes this machine its submachine, then makes sure a tool object exists
		/// and reports the addition to it.
		/// </summary>
		public virtual void  addSubmachineState(ISubmachineState submachineState)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "addSubmachineState");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "addSubmachineState");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_submachineStates") != null)
			{
				throw new AmbiguityException("submachineStates", getAmbiguity("_submachineStates"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("addSubmachineState", "submachineStates", _submachineStates);
			}
			if (vetoChange(_submachineStates, submachineState, "submachineStates"))
			{
				return ;
			}
			if ((System.Object) _submachineStates == (System.Object) MBase.UndefinedSet)
			{
				getSubmachineStates();
			}
			// Insert runs before the null check, so a null argument is still inserted; only the
			// back-reference call is skipped.
			_submachineStates.Insert(submachineState);
			if (submachineState != null)
			{
				submachineState.setSubmachine(this);
			}
			if (_toolObject == null)
			{
				MFactory.createStateMachineInTool(this);
			}
			if (_toolObject != null)
			{
				MFactory.addSubmachineStateInTool(this, submachineState);
			}
		}
		
		/// <summary>
		/// Same steps as addSubmachineState, applied to transitions: insert, set the transition's
		/// state machine to this, then create or update the tool object.
		/// </summary>
		public virtual void  addTransition(ITransition transition)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "addTransition");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "addTransition");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_transitions") != null)
			{
				throw new AmbiguityException("transitions", getAmbiguity("_transitions"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("addTransition", "transitions", _transitions);
			}
			if (vetoChange(_transitions, transition, "transitions"))
			{
				return ;
			}
			if ((System.Object) _transitions == (System.Object) MBase.UndefinedSet)
			{
				getTransitions();
			}
			_transitions.Insert(transition);
			if (transition != null)
			{
				transition.setStateMachine(this);
			}
			if (_toolObject == null)
			{
				MFactory.createStateMachineInTool(this);
			}
			if (_toolObject != null)
			{
				MFactory.addTransitionInTool((IStateMachine) this, transition);
			}
		}
		
		/// <summary>
		/// Removes one state and clears its submachine link. vetoChange receives the element first
		/// and the collection second, the reverse of the add methods.
		/// </summary>
		public virtual void  removeSubmachineState(ISubmachineState submachineState)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "removeSubmachineState");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "removeSubmachineState");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_submachineStates") != null)
			{
				throw new AmbiguityException("submachineStates", getAmbiguity("_submachineStates"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("removeSubmachineState", "submachineStates", _submachineStates);
			}
			if (vetoChange(submachineState, _submachineStates, "submachineStates"))
			{
				return ;
			}
			if ((System.Object) _submachineStates == (System.Object) MBase.UndefinedSet)
			{
				getSubmachineStates();
			}
			_submachineStates.Remove(submachineState);
			// Clears the link only when the MSubmachineState field still refers to this machine,
			// so a state attached elsewhere is left alone. A non-null argument must be an
			// MSubmachineState for the cast to succeed.
			if ((submachineState != null) && ((System.Object) ((MSubmachineState) submachineState)._submachine == (System.Object) this))
			{
				submachineState.setSubmachine(null);
			}
			if (_toolObject == null)
			{
				MFactory.createStateMachineInTool(this);
			}
			if (_toolObject != null)
			{
				MFactory.removeSubmachineStateInTool(this, submachineState);
			}
		}
		
		/// <summary>
		/// Mirror of removeSubmachineState for transitions; it reads the concrete MTransition field
		/// _stateMachine before clearing the link.
		/// </summary>
		public virtual void  removeTransition(ITransition transition)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "removeTransition");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "removeTransition");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_transitions") != null)
			{
				throw new AmbiguityException("transitions", getAmbiguity("_transitions"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("removeTransition", "transitions", _transitions);
			}
			if (vetoChange(transition, _transitions, "transitions"))
			{
				return ;
			}
			if ((System.Object) _transitions == (System.Object) MBase.UndefinedSet)
			{
				getTransitions();
			}
			_transitions.Remove(transition);
			if ((transition != null) && ((System.Object) ((MTransition) transition)._stateMachine == (System.Object) this))
			{
				transition.setStateMachine(null);
			}
			if (_toolObject == null)
			{
				MFactory.createStateMachineInTool(this);
			}
			// The removal is reported to the tool whether or not the transition was in the set,
			// because the outcome of Remove is not checked.
			if (_toolObject != null)
			{
				MFactory.removeTransitionInTool((IStateMachine) this, transition);
			}
		}
	}
}
