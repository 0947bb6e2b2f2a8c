/*
 * Models a state with two flags, four sets of linked elements, three single actions and an owning
 * state machine. Every field starts at a shared MBase sentinel; the first getter call replaces it
 * with a default (false, an empty set or null) and, when _toolObject is set, loads the tool's
 * value through MFactory. Setters and add/remove methods load the field if needed, consult
 * vetoChange, update the field, keep the other end of each link in step, and push link changes to
 * the tool, creating the tool-side state first when none exists. Every public accessor starts with
 * the same guard chain: security, then deletion, then ambiguity, then monitoring.
 */
namespace UML13{
	
	using System;
	
	using j = com.ms.vjsharp.lang.ObjectImpl;
	using Set = ValdeLor.Collections.Set;
	using Iterator = ValdeLor.Collections.Iterator;
	
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IState;")]
	public class MState : MStateVertex, IState{
		/// <summary>
		/// Holds MBase.UndefinedBoolean until first read. Any other Boolean object is the loaded or
		/// assigned value. The test is by reference, never by value.
		/// </summary>
		public java.lang.Boolean _hasHistory;
		
		/// <summary>
		/// Uses the same sentinel scheme as _hasHistory and is read and written only through
		/// getIsComposite and setIsComposite.
		/// </summary>
		public java.lang.Boolean _isComposite;
		
		/// <summary>
		/// Links events to this state many-to-many. Adding or removing one here also calls addState
		/// or removeState on the event. Holds UndefinedSet until first read.
		/// </summary>
		public Set _deferrableEvents;
		
		/// <summary>
		/// Holds transitions whose single state link points at this state. Adding sets that link.
		/// Removing clears it only if it still names this state.
		/// </summary>
		public Set _internalTransitions;
		
		/// <summary>
		/// Holds a many-to-many link kept in step through addInState and removeInState on the other
		/// side.
		/// </summary>
		public Set _classifierInStates;
		
		/// <summary>
		/// _exit, _entry and _doActivity each hold one action whose state link points back here.
		/// null means none, and UndefinedAction means not yet loaded.
		/// </summary>
		public IAction _exit;
		
		public IAction _entry;
		
		public IAction _doActivity;
		
		/// <summary>
		/// Holds the machine whose top is this state. setStateMachine keeps the machine's top in
		/// step with this field.
		/// </summary>
		public IStateMachine _stateMachine;
		
		/// <summary>
		/// Holds attributes whose state link points at this state, under the same ownership rule as
		/// _internalTransitions.
		/// </summary>
		public Set _attributes;
		
		/// <summary>
		/// The three constructors differ only in the base call. Each leaves every field at its
		/// sentinel, so no value is fetched until a getter asks for it.
		/// </summary>
		public MState(System.Object toolObject):base(toolObject){
			_hasHistory = MBase.UndefinedBoolean;
			_isComposite = MBase.UndefinedBoolean;
			_deferrableEvents = MBase.UndefinedSet;
			_internalTransitions = MBase.UndefinedSet;
			_classifierInStates = MBase.UndefinedSet;
			_exit = MBase.UndefinedAction;
			_entry = MBase.UndefinedAction;
			_doActivity = MBase.UndefinedAction;
			_stateMachine = MBase.UndefinedStateMachine;
			_attributes = MBase.UndefinedSet;
		}
		public MState():base(){
			_hasHistory = MBase.UndefinedBoolean;
			_isComposite = MBase.UndefinedBoolean;
			_deferrableEvents = MBase.UndefinedSet;
			_internalTransitions = MBase.UndefinedSet;
			_classifierInStates = MBase.UndefinedSet;
			_exit = MBase.UndefinedAction;
			_entry = MBase.UndefinedAction;
			_doActivity = MBase.UndefinedAction;
			_stateMachine = MBase.UndefinedStateMachine;
			_attributes = MBase.UndefinedSet;
		}
		public MState(System.String name):base(name){
			_hasHistory = MBase.UndefinedBoolean;
			_isComposite = MBase.UndefinedBoolean;
			_deferrableEvents = MBase.UndefinedSet;
			_internalTransitions = MBase.UndefinedSet;
			_classifierInStates = MBase.UndefinedSet;
			_exit = MBase.UndefinedAction;
			_entry = MBase.UndefinedAction;
			_doActivity = MBase.UndefinedAction;
			_stateMachine = MBase.UndefinedStateMachine;
			_attributes = MBase.UndefinedSet;
		}
		/// <summary>
		/// The guard order is the same in every accessor. The security check runs before the
		/// deletion check, so a deleted element still raises the security exception when both
		/// apply.
		/// </summary>
		public virtual System.Boolean getHasHistory(){
			// The accessibility check runs only when debug security is switched on in MElement.
			// Otherwise it is skipped entirely.
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "getHasHistory");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "getHasHistory");
			// When ambiguity tracking is on, any ambiguity recorded for the field blocks both
			// reading and writing it.
			if (MElement._ambiguityEnabled && getAmbiguity("_hasHistory") != null)
				throw new AmbiguityException("hasHistory", getAmbiguity("_hasHistory"));
			// Monitoring receives the raw field, so on a first read it sees the sentinel rather
			// than a loaded value.
			if (MElement._monitorEnabled)
				monitor("getHasHistory", "hasHistory", _hasHistory);
			// The object casts force reference equality, so only the exact sentinel instance
			// counts as not loaded.
			if ((System.Object) _hasHistory != (System.Object) MBase.UndefinedBoolean)
				return _hasHistory.booleanValue();
			// false is stored before the tool is consulted. With no tool object, the flag settles
			// at false and later reads return it directly.
			_hasHistory = MFactory.newBoolean(MFactory.newBoolean(false));
			// The tool gets the current default as its fallback, and its answer replaces the
			// field.
			if (_toolObject != null)
				_hasHistory = MFactory.newBoolean(MFactory.getHasHistoryFromTool(this, _hasHistory));
			return _hasHistory.booleanValue();
		}
		public virtual void  setHasHistory(System.Boolean hasHistory){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "setHasHistory");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "setHasHistory");
			if (MElement._ambiguityEnabled && getAmbiguity("_hasHistory") != null)
				throw new AmbiguityException("hasHistory", getAmbiguity("_hasHistory"));
			if (MElement._monitorEnabled)
				monitor("setHasHistory", "hasHistory", _hasHistory);
			// Loading first means vetoChange compares against the real current value rather than
			// the sentinel. For the flags this load comes before the veto check, whereas the add,
			// remove and single-reference setters ask vetoChange first.
			if ((System.Object) _hasHistory == (System.Object) MBase.UndefinedBoolean)
				getHasHistory();
			// A veto returns silently. The field keeps its old value and no exception is raised.
			if (vetoChange(_hasHistory, hasHistory, "hasHistory"))
				return ;
			// Flag setters only store the value. Unlike the link setters, they make no MFactory
			// call to the tool.
			_hasHistory = MFactory.newBoolean(hasHistory);
		}
		public virtual System.Boolean getIsComposite(){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "getIsComposite");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "getIsComposite");
			if (MElement._ambiguityEnabled && getAmbiguity("_isComposite") != null)
				throw new AmbiguityException("isComposite", getAmbiguity("_isComposite"));
			if (MElement._monitorEnabled)
				monitor("getIsComposite", "isComposite", _isComposite);
			if ((System.Object) _isComposite != (System.Object) MBase.UndefinedBoolean)
				return _isComposite.booleanValue();
			_isComposite = MFactory.newBoolean(MFactory.newBoolean(false));
			if (_toolObject != null)
				_isComposite = MFactory.newBoolean(MFactory.getIsCompositeFromTool(this, _isComposite));
			return _isComposite.booleanValue();
		}
		/// <summary>
		/// Follows the same load, veto and store sequence as setHasHistory, and nothing is sent to
		/// the tool.
		/// </summary>
		public virtual void  setIsComposite(System.Boolean isComposite){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "setIsComposite");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "setIsComposite");
			if (MElement._ambiguityEnabled && getAmbiguity("_isComposite") != null)
				throw new AmbiguityException("isComposite", getAmbiguity("_isComposite"));
			if (MElement._monitorEnabled)
				monitor("setIsComposite", "isComposite", _isComposite);
			if ((System.Object) _isComposite == (System.Object) MBase.UndefinedBoolean)
				getIsComposite();
			if (vetoChange(_isComposite, isComposite, "isComposite"))
				return ;
			_isComposite = MFactory.newBoolean(isComposite);
		}
		public virtual Set getDeferrableEvents(){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "getDeferrableEvents");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "getDeferrableEvents");
			if (MElement._ambiguityEnabled && getAmbiguity("_deferrableEvents") != null)
				throw new AmbiguityException("deferrableEvents", getAmbiguity("_deferrableEvents"));
			if (MElement._monitorEnabled)
				monitor("getDeferrableEvents", "deferrableEvents", _deferrableEvents);
			if ((System.Object) _deferrableEvents != (System.Object) MBase.UndefinedSet)
				return _deferrableEvents;
			// An empty set replaces the sentinel before loading. The setter call below therefore
			// sees a defined field and does not call back into this getter.
			_deferrableEvents = MFactory.newSet();
			if (_toolObject != null)
				setDeferrableEvents(MFactory.getDeferrableEventsFromTool(this, _deferrableEvents));
			return _deferrableEvents;
		}
		/// <summary>
		/// Replaces the set by difference rather than assignment, so back-links and tool updates
		/// run only for members that change. Example: current {a, b} and argument {b, c} give
		/// removeDeferrableEvent(a) and then addDeferrableEvent(c), while b is untouched.
		/// </summary>
		public virtual void  setDeferrableEvents(Set deferrableEvents){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "setDeferrableEvents");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "setDeferrableEvents");
			if (MElement._ambiguityEnabled && getAmbiguity("_deferrableEvents") != null)
				throw new AmbiguityException("deferrableEvents", getAmbiguity("_deferrableEvents"));
			if (MElement._monitorEnabled)
				monitor("setDeferrableEvents", "deferrableEvents", _deferrableEvents);
			if ((System.Object) _deferrableEvents == (System.Object) MBase.UndefinedSet)
				getDeferrableEvents();
			// A null argument counts as an empty set, which removes every current event.
			if ((System.Object) deferrableEvents == null)
				deferrableEvents = MFactory.newSet();
			// Removals are computed and applied first. The additions are computed afterwards,
			// against the already reduced field.
			Set temp7 = _deferrableEvents.Minus(deferrableEvents);
			Iterator enumJ = (temp7).Iterator();
			// Each member passes through its own veto check in the remove or add method. A vetoed
			// member therefore stays or stays out, and the final set can differ from the argument.
			for (int i_ = 0; enumJ.hasNext(); i_++)
				removeDeferrableEvent((IEvent) enumJ.next());
			Set temp8 = deferrableEvents.Minus(_deferrableEvents);
			Iterator enum_Renamed = (temp8).Iterator();
			for (int i_ = 0; enum_Renamed.hasNext(); i_++)
				addDeferrableEvent((IEvent) enum_Renamed.next());
		}
		/// <summary>
		/// vetoChange receives the current set first and the new item second. The remove methods
		/// pass these two the other way round.
		/// </summary>
		public virtual void  addDeferrableEvent(IEvent deferrableEvent){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "addDeferrableEvent");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "addDeferrableEvent");
			if (MElement._ambiguityEnabled && getAmbiguity("_deferrableEvents") != null)
				throw new AmbiguityException("deferrableEvents", getAmbiguity("_deferrableEvents"));
			if (MElement._monitorEnabled)
				monitor("addDeferrableEvent", "deferrableEvents", _deferrableEvents);
			if (vetoChange(_deferrableEvents, deferrableEvent, "deferrableEvents"))
				return ;
			// The load comes after the veto, so on a first modification vetoChange may be handed
			// the UndefinedSet sentinel as the current value.
			if ((System.Object) _deferrableEvents == (System.Object) MBase.UndefinedSet)
				getDeferrableEvents();
			// The event is inserted here before its back-link is set, so this side already lists
			// the event when addState runs.
			_deferrableEvents.Insert(deferrableEvent);
			// A null event is still inserted into the set, and only the back-link call is skipped.
			if (deferrableEvent != null)
				deferrableEvent.addState(this);
			// With no tool object, the state is first created in the tool. The next test is
			// separate, so if creation gives this element a tool object, the event is added there
			// in the same call.
			if (_toolObject == null)
				MFactory.createStateInTool(this);
			if (_toolObject != null)
				MFactory.addDeferrableEventInTool(this, deferrableEvent);
		}
		public virtual void  removeDeferrableEvent(IEvent deferrableEvent){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "removeDeferrableEvent");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "removeDeferrableEvent");
			if (MElement._ambiguityEnabled && getAmbiguity("_deferrableEvents") != null)
				throw new AmbiguityException("deferrableEvents", getAmbiguity("_deferrableEvents"));
			if (MElement._monitorEnabled)
				monitor("removeDeferrableEvent", "deferrableEvents", _deferrableEvents);
			// The argument order is reversed from addDeferrableEvent: the item comes first and the
			// current set second.
			if (vetoChange(deferrableEvent, _deferrableEvents, "deferrableEvents"))
				return ;
			if ((System.Object) _deferrableEvents == (System.Object) MBase.UndefinedSet)
				getDeferrableEvents();
			_deferrableEvents.Remove(deferrableEvent);
			// Deferrable events are many-to-many, so the event's link is removed without an
			// ownership check. Internal transitions and attributes, by contrast, check ownership
			// first.
			if (deferrableEvent != null)
				deferrableEvent.removeState(this);
			// A removal also triggers tool-side creation when no tool object exists yet.
			if (_toolObject == null)
				MFactory.createStateInTool(this);
			if (_toolObject != null)
				MFactory.removeDeferrableEventInTool(this, deferrableEvent);
		}
		public virtual Set getInternalTransitions(){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "getInternalTransitions");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "getInternalTransitions");
			if (MElement._ambiguityEnabled && getAmbiguity("_internalTransitions") != null)
				throw new AmbiguityException("internalTransitions", getAmbiguity("_internalTransitions"));
			if (MElement._monitorEnabled)
				monitor("getInternalTransitions", "internalTransitions", _internalTransitions);
			if ((System.Object) _internalTransitions != (System.Object) MBase.UndefinedSet)
				return _internalTransitions;
			// Follows the same lazy load as getDeferrableEvents. Loaded transitions reach
			// addInternalTransition, so each gets setState(this).
			_internalTransitions = MFactory.newSet();
			if (_toolObject != null)
				setInternalTransitions(MFactory.getInternalTransitionsFromTool(this, _internalTransitions));
			return _internalTransitions;
		}
		/// <summary>
		/// Uses the same difference-based replacement as setDeferrableEvents: removals first, then
		/// additions, with null treated as empty.
		/// </summary>
		public virtual void  setInternalTransitions(Set internalTransitions){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "setInternalTransitions");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "setInternalTransitions");
			if (MElement._ambiguityEnabled && getAmbiguity("_internalTransitions") != null)
				throw new AmbiguityException("internalTransitions", getAmbiguity("_internalTransitions"));
			if (MElement._monitorEnabled)
				monitor("setInternalTransitions", "internalTransitions", _internalTransitions);
			if ((System.Object) _internalTransitions == (System.Object) MBase.UndefinedSet)
				getInternalTransitions();
			if ((System.Object) internalTransitions == null)
				internalTransitions = MFactory.newSet();
			Set temp9 = _internalTransitions.Minus(internalTransitions);
			Iterator enumJ = (temp9).Iterator();
			for (int i_ = 0; enumJ.hasNext(); i_++)
				removeInternalTransition((ITransition) enumJ.next());
			Set temp10 = internalTransitions.Minus(_internalTransitions);
			Iterator enum_Renamed = (temp10).Iterator();
			for (int i_ = 0; enum_Renamed.hasNext(); i_++)
				addInternalTransition((ITransition) enum_Renamed.next());
		}
		public virtual void  addInternalTransition(ITransition internalTransition){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "addInternalTransition");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "addInternalTransition");
			if (MElement._ambiguityEnabled && getAmbiguity("_internalTransitions") != null)
				throw new AmbiguityException("internalTransitions", getAmbiguity("_internalTransitions"));
			if (MElement._monitorEnabled)
				monitor("addInternalTransition", "internalTransitions", _internalTransitions);
			// Passes the set first and the item second, as in the other add methods.
			if (vetoChange(_internalTransitions, internalTransition, "internalTransitions"))
				return ;
			if ((System.Object) _internalTransitions == (System.Object) MBase.UndefinedSet)
				getInternalTransitions();
			_internalTransitions.Insert(internalTransition);
			// The transition has a single state link, and it is set here to this state.
			if (internalTransition != null)
				internalTransition.setState(this);
			if (_toolObject == null)
				MFactory.createStateInTool(this);
			if (_toolObject != null)
				MFactory.addInternalTransitionInTool(this, internalTransition);
		}
		public virtual void  removeInternalTransition(ITransition internalTransition){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "removeInternalTransition");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "removeInternalTransition");
			if (MElement._ambiguityEnabled && getAmbiguity("_internalTransitions") != null)
				throw new AmbiguityException("internalTransitions", getAmbiguity("_internalTransitions"));
			if (MElement._monitorEnabled)
				monitor("removeInternalTransition", "internalTransitions", _internalTransitions);
			if (vetoChange(internalTransition, _internalTransitions, "internalTransitions"))
				return ;
			if ((System.Object) _internalTransitions == (System.Object) MBase.UndefinedSet)
				getInternalTransitions();
			_internalTransitions.Remove(internalTransition);
			// Reads MTransition._state directly, so the argument must be an MTransition or the
			// cast throws. The link is cleared only if it still names this state, so a transition
			// already moved to another state keeps its link.
			if (internalTransition != null && (System.Object) ((MTransition) internalTransition)._state == (System.Object) this)
				internalTransition.setState(null);
			if (_toolObject == null)
				MFactory.createStateInTool(this);
			if (_toolObject != null)
				MFactory.removeInternalTransitionInTool(this, internalTransition);
		}
		public virtual Set getClassifierInStates(){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "getClassifierInStates");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "getClassifierInStates");
			if (MElement._ambiguityEnabled && getAmbiguity("_classifierInStates") != null)
				throw new AmbiguityException("classifierInStates", getAmbiguity("_classifierInStates"));
			if (MElement._monitorEnabled)
				monitor("getClassifierInStates", "classifierInStates", _classifierInStates);
			if ((System.Object) _classifierInStates != (System.Object) MBase.UndefinedSet)
				return _classifierInStates;
			_classifierInStates = MFactory.newSet();
			// The (IState) cast fixes the static argument type used to choose which MFactory
			// method is called.
			if (_toolObject != null)
				setClassifierInStates(MFactory.getClassifierInStatesFromTool((IState) this, _classifierInStates));
			return _classifierInStates;
		}
		/// <summary>
		/// Uses the same difference-based replacement as setDeferrableEvents for
		/// classifier-in-state links.
		/// </summary>
		public virtual void  setClassifierInStates(Set classifierInStates){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "setClassifierInStates");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "setClassifierInStates");
			if (MElement._ambiguityEnabled && getAmbiguity("_classifierInStates") != null)
				throw new AmbiguityException("classifierInStates", getAmbiguity("_classifierInStates"));
			if (MElement._monitorEnabled)
				monitor("setClassifierInStates", "classifierInStates", _classifierInStates);
			if ((System.Object) _classifierInStates == (System.Object) MBase.UndefinedSet)
				getClassifierInStates();
			if ((System.Object) classifierInStates == null)
				classifierInStates = MFactory.newSet();
			Set temp11 = _classifierInStates.Minus(classifierInStates);
			Iterator enumJ = (temp11).Iterator();
			for (int i_ = 0; enumJ.hasNext(); i_++)
				removeClassifierInState((IClassifierInState) enumJ.next());
			Set temp12 = classifierInStates.Minus(_classifierInStates);
			Iterator enum_Renamed = (temp12).Iterator();
			for (int i_ = 0; enum_Renamed.hasNext(); i_++)
				addClassifierInState((IClassifierInState) enum_Renamed.next());
		}
		public virtual void  addClassifierInState(IClassifierInState classifierInState){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "addClassifierInState");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "addClassifierInState");
			if (MElement._ambiguityEnabled && getAmbiguity("_classifierInStates") != null)
				throw new AmbiguityException("classifierInStates", getAmbiguity("_classifierInStates"));
			if (MElement._monitorEnabled)
				monitor("addClassifierInState", "classifierInStates", _classifierInStates);
			if (vetoChange(_classifierInStates, classifierInState, "classifierInStates"))
				return ;
			if ((System.Object) _classifierInStates == (System.Object) MBase.UndefinedSet)
				getClassifierInStates();
			_classifierInStates.Insert(classifierInState);
			// This link is many-to-many, so the other side gets addInState(this) rather than a
			// single owner link.
			if (classifierInState != null)
				classifierInState.addInState(this);
			if (_toolObject == null)
				MFactory.createStateInTool(this);
			if (_toolObject != null)
				MFactory.addClassifierInStateInTool((IState) this, classifierInState);
		}
		public virtual void  removeClassifierInState(IClassifierInState classifierInState){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "removeClassifierInState");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "removeClassifierInState");
			if (MElement._ambiguityEnabled && getAmbiguity("_classifierInStates") != null)
				throw new AmbiguityException("classifierInStates", getAmbiguity("_classifierInStates"));
			if (MElement._monitorEnabled)
				monitor("removeClassifierInState", "classifierInStates", _classifierInStates);
			if (vetoChange(classifierInState, _classifierInStates, "classifierInStates"))
				return ;
			if ((System.Object) _classifierInStates == (System.Object) MBase.UndefinedSet)
				getClassifierInStates();
			_classifierInStates.Remove(classifierInState);
			// Removes the other side's link unconditionally, matching the many-to-many add.
			if (classifierInState != null)
				classifierInState.removeInState(this);
			if (_toolObject == null)
				MFactory.createStateInTool(this);
			if (_toolObject != null)
				MFactory.removeClassifierInStateInTool((IState) this, classifierInState);
		}
		public virtual IAction getExit(){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "getExit");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "getExit");
			if (MElement._ambiguityEnabled && getAmbiguity("_exit") != null)
				throw new AmbiguityException("exit", getAmbiguity("_exit"));
			if (MElement._monitorEnabled)
				monitor("getExit", "exit", _exit);
			if ((System.Object) _exit != (System.Object) MBase.UndefinedAction)
				return _exit;
			// null is the loaded default and is distinct from the UndefinedAction sentinel. With
			// no tool object, later reads return null without reloading.
			_exit = null;
			if (_toolObject != null)
				setExit(MFactory.getExitFromTool(this, _exit));
			return _exit;
		}
		/// <summary>
		/// Moves a one-to-one link: the old action is detached if it still points here, the new
		/// action is attached, and then the tool is told of the new value.
		/// </summary>
		public virtual void  setExit(IAction exit){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "setExit");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "setExit");
			if (MElement._ambiguityEnabled && getAmbiguity("_exit") != null)
				throw new AmbiguityException("exit", getAmbiguity("_exit"));
			if (MElement._monitorEnabled)
				monitor("setExit", "exit", _exit);
			if (vetoChange(_exit, exit, "exit"))
				return ;
			// This load runs after the veto, so vetoChange sees the sentinel when the field was
			// never read.
			if ((System.Object) _exit == (System.Object) MBase.UndefinedAction)
				getExit();
			// The old value is kept before the field is overwritten so its back-link can be
			// cleared afterwards.
			IAction temp = _exit;
			_exit = exit;
			// Detaches the old action only if it still points here, so an action already attached
			// elsewhere keeps its link. The old value must be an MAction for the cast.
			if (temp != null && (System.Object) ((MAction) temp)._state == (System.Object) this)
				temp.setState(null);
			// Setting the same action again traces as follows: temp equals exit and points here,
			// so setState(null) runs and then setState(this) restores the link, leaving it
			// pointing at this state.
			if (exit != null)
				exit.setState(this);
			if (_toolObject == null)
				MFactory.createStateInTool(this);
			// The field, now holding the new value, is what goes to the tool. A null argument is
			// passed on as null.
			if (_toolObject != null)
				MFactory.setExitInTool(this, _exit);
		}
		public virtual IAction getEntry(){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "getEntry");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "getEntry");
			if (MElement._ambiguityEnabled && getAmbiguity("_entry") != null)
				throw new AmbiguityException("entry", getAmbiguity("_entry"));
			if (MElement._monitorEnabled)
				monitor("getEntry", "entry", _entry);
			if ((System.Object) _entry != (System.Object) MBase.UndefinedAction)
				return _entry;
			_entry = null;
			if (_toolObject != null)
				setEntry(MFactory.getEntryFromTool(this, _entry));
			return _entry;
		}
		/// <summary>
		/// Follows the same sequence as setExit: veto, load, swap, ownership-checked detach, attach
		/// and tool update.
		/// </summary>
		public virtual void  setEntry(IAction entry){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "setEntry");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "setEntry");
			if (MElement._ambiguityEnabled && getAmbiguity("_entry") != null)
				throw new AmbiguityException("entry", getAmbiguity("_entry"));
			if (MElement._monitorEnabled)
				monitor("setEntry", "entry", _entry);
			if (vetoChange(_entry, entry, "entry"))
				return ;
			if ((System.Object) _entry == (System.Object) MBase.UndefinedAction)
				getEntry();
			IAction temp = _entry;
			_entry = entry;
			if (temp != null && (System.Object) ((MAction) temp)._state == (System.Object) this)
				temp.setState(null);
			if (entry != null)
				entry.setState(this);
			if (_toolObject == null)
				MFactory.createStateInTool(this);
			if (_toolObject != null)
				MFactory.setEntryInTool(this, _entry);
		}
		public virtual IAction getDoActivity(){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "getDoActivity");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "getDoActivity");
			if (MElement._ambiguityEnabled && getAmbiguity("_doActivity") != null)
				throw new AmbiguityException("doActivity", getAmbiguity("_doActivity"));
			if (MElement._monitorEnabled)
				monitor("getDoActivity", "doActivity", _doActivity);
			if ((System.Object) _doActivity != (System.Object) MBase.UndefinedAction)
				return _doActivity;
			_doActivity = null;
			if (_toolObject != null)
				setDoActivity(MFactory.getDoActivityFromTool(this, _doActivity));
			return _doActivity;
		}
		/// <summary>
		/// Follows the same sequence as setExit, applied to the do-activity action.
		/// </summary>
		public virtual void  setDoActivity(IAction doActivity){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "setDoActivity");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "setDoActivity");
			if (MElement._ambiguityEnabled && getAmbiguity("_doActivity") != null)
				throw new AmbiguityException("doActivity", getAmbiguity("_doActivity"));
			if (MElement._monitorEnabled)
				monitor("setDoActivity", "doActivity", _doActivity);
			if (vetoChange(_doActivity, doActivity, "doActivity"))
				return ;
			if ((System.Object) _doActivity == (System.Object) MBase.UndefinedAction)
				getDoActivity();
			IAction temp = _doActivity;
			_doActivity = doActivity;
			if (temp != null && (System.Object) ((MAction) temp)._state == (System.Object) this)
				temp.setState(null);
			if (doActivity != null)
				doActivity.setState(this);
			if (_toolObject == null)
				MFactory.createStateInTool(this);
			if (_toolObject != null)
				MFactory.setDoActivityInTool(this, _doActivity);
		}
		public virtual IStateMachine getStateMachine(){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "getStateMachine");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "getStateMachine");
			if (MElement._ambiguityEnabled && getAmbiguity("_stateMachine") != null)
				throw new AmbiguityException("stateMachine", getAmbiguity("_stateMachine"));
			if (MElement._monitorEnabled)
				monitor("getStateMachine", "stateMachine", _stateMachine);
			if ((System.Object) _stateMachine != (System.Object) MBase.UndefinedStateMachine)
				return _stateMachine;
			// Like the action getters, this loads null as the default and then applies the tool's
			// answer through setStateMachine.
			_stateMachine = null;
			if (_toolObject != null)
				setStateMachine(MFactory.getStateMachineFromTool((IState) this, _stateMachine));
			return _stateMachine;
		}
		/// <summary>
		/// The back-link here is the machine's top. The new machine gets setTop(this), and the old
		/// one loses its top only if that top is still this state.
		/// </summary>
		public virtual void  setStateMachine(IStateMachine stateMachine){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "setStateMachine");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "setStateMachine");
			if (MElement._ambiguityEnabled && getAmbiguity("_stateMachine") != null)
				throw new AmbiguityException("stateMachine", getAmbiguity("_stateMachine"));
			if (MElement._monitorEnabled)
				monitor("setStateMachine", "stateMachine", _stateMachine);
			if (vetoChange(_stateMachine, stateMachine, "stateMachine"))
				return ;
			if ((System.Object) _stateMachine == (System.Object) MBase.UndefinedStateMachine)
				getStateMachine();
			IStateMachine temp = _stateMachine;
			_stateMachine = stateMachine;
			// Reads MStateMachine._top directly, so the old machine must be an MStateMachine for
			// the cast.
			if (temp != null && (System.Object) ((MStateMachine) temp)._top == (System.Object) this)
				temp.setTop(null);
			if (stateMachine != null)
				stateMachine.setTop(this);
			if (_toolObject == null)
				MFactory.createStateInTool(this);
			// The new machine, or null, is sent to the tool after both sides are updated.
			if (_toolObject != null)
				MFactory.setStateMachineInTool((IState) this, _stateMachine);
		}
		public virtual Set getAttributes(){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "getAttributes");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "getAttributes");
			if (MElement._ambiguityEnabled && getAmbiguity("_attributes") != null)
				throw new AmbiguityException("attributes", getAmbiguity("_attributes"));
			if (MElement._monitorEnabled)
				monitor("getAttributes", "attributes", _attributes);
			if ((System.Object) _attributes != (System.Object) MBase.UndefinedSet)
				return _attributes;
			// Follows the same lazy load as the other sets. Loaded attributes reach addAttribute
			// and get setState(this).
			_attributes = MFactory.newSet();
			if (_toolObject != null)
				setAttributes(MFactory.getAttributesFromTool(this, _attributes));
			return _attributes;
		}
		/// <summary>
		/// Uses difference-based replacement. For example, a current {x} and a null argument remove
		/// x, add nothing, and leave the field empty.
		/// </summary>
		public virtual void  setAttributes(Set attributes){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "setAttributes");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "setAttributes");
			if (MElement._ambiguityEnabled && getAmbiguity("_attributes") != null)
				throw new AmbiguityException("attributes", getAmbiguity("_attributes"));
			if (MElement._monitorEnabled)
				monitor("setAttributes", "attributes", _attributes);
			if ((System.Object) _attributes == (System.Object) MBase.UndefinedSet)
				getAttributes();
			if ((System.Object) attributes == null)
				attributes = MFactory.newSet();
			Set temp13 = _attributes.Minus(attributes);
			Iterator enumJ = (temp13).Iterator();
			for (int i_ = 0; enumJ.hasNext(); i_++)
				removeAttribute((IAttribute) enumJ.next());
			Set temp14 = attributes.Minus(_attributes);
			Iterator enum_Renamed = (temp14).Iterator();
			for (int i_ = 0; enum_Renamed.hasNext(); i_++)
				addAttribute((IAttribute) enum_Renamed.next());
		}
		public virtual void  addAttribute(IAttribute attribute){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "addAttribute");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "addAttribute");
			if (MElement._ambiguityEnabled && getAmbiguity("_attributes") != null)
				throw new AmbiguityException("attributes", getAmbiguity("_attributes"));
			if (MElement._monitorEnabled)
				monitor("addAttribute", "attributes", _attributes);
			if (vetoChange(_attributes, attribute, "attributes"))
				return ;
			if ((System.Object) _attributes == (System.Object) MBase.UndefinedSet)
				getAttributes();
			_attributes.Insert(attribute);
			// An attribute has a single state link, and it is set here to this state.
			if (attribute != null)
				attribute.setState(this);
			if (_toolObject == null)
				MFactory.createStateInTool(this);
			if (_toolObject != null)
				MFactory.addAttributeInTool(this, attribute);
		}
		public virtual void  removeAttribute(IAttribute attribute){
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(j.getClass(this).getName(), "removeAttribute");
			if (_isDeleted)
				throw new WinDeletionException(j.getClass(this).getName(), "removeAttribute");
			if (MElement._ambiguityEnabled && getAmbiguity("_attributes") != null)
				throw new AmbiguityException("attributes", getAmbiguity("_attributes"));
			if (MElement._monitorEnabled)
				monitor("removeAttribute", "attributes", _attributes);
			if (vetoChange(attribute, _attributes, "attributes"))
				return ;
			if ((System.Object) _attributes == (System.Object) MBase.UndefinedSet)
				getAttributes();
			_attributes.Remove(attribute);
			// Clears the link with the same ownership check as removeInternalTransition, reading
			// MAttribute._state directly. The argument must therefore be an MAttribute.
			if (attribute != null && (System.Object) ((MAttribute) attribute)._state == (System.Object) this)
				attribute.setState(null);
			if (_toolObject == null)
				MFactory.createStateInTool(this);
			// The removal is pushed to the tool only when this state has a tool object after the
			// creation step above.
			if (_toolObject != null)
				MFactory.removeAttributeInTool(this, attribute);
		}
	}
}
