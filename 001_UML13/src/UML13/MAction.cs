/*
 * Holds an action element of a model, keeping each property in a field that starts at a shared
 * undefined sentinel and is filled on first use. Every accessor runs the same guard chain first:
 * an optional security check, a deletion check, an optional ambiguity check and an optional
 * monitor call. A getter that finds the sentinel installs a default (false, null or an empty set).
 * When a tool object is attached, it then replaces that default with the value MFactory reads from
 * the tool. Set-valued properties are replaced by diffing the old and new sets and routing each
 * difference through the add and remove methods, which keep the other end of each link in step and
 * forward the change to the tool. Single links to a state, transition or action sequence are
 * likewise kept two-way.
 */
using System;
namespace UML13
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IAction;")]
	public class MAction:MModelElement, IAction
	{
		/// <summary>
		/// Kept as a boxed java.lang.Boolean rather than bool so it can hold the
		/// MBase.UndefinedBoolean sentinel, which the accessors detect by reference comparison.
		/// </summary>
		public java.lang.Boolean _isAsynchronous;
		/// <summary>
		/// Target, script and recurrence are expression values: their setters dispose the previous
		/// non-null value before storing the new one, so once replaced the old value has been
		/// disposed.
		/// </summary>
		public IObjectSetExpression _target;
		public IActionExpression _script;
		public IIterationExpression _recurrence;
		/// <summary>
		/// Arguments, stimuli and messages are sets whose members each point back at this action
		/// (through setAction or setDispatchAction); the add and remove methods maintain both ends.
		/// </summary>
		public ValdeLor.Collections.Set _actualArguments;
		public ValdeLor.Collections.Set _stimuli;
		/// <summary>
		/// State, transition and action sequence are single links; their setters also update the
		/// linked object so the reverse reference stays consistent.
		/// </summary>
		public IState _state;
		public ITransition _transition;
		public ValdeLor.Collections.Set _messages;
		public IActionSequence _actionSequence;
		
		/// <summary>
		/// All three constructors leave every field at its undefined sentinel, so no property is
		/// read from the tool until a getter or setter first touches it.
		/// </summary>
		public MAction(System.String name):base(name)
		{
			_isAsynchronous = MBase.UndefinedBoolean;
			_target = MBase.UndefinedObjectSetExpression;
			_script = MBase.UndefinedActionExpression;
			_recurrence = MBase.UndefinedIterationExpression;
			_actualArguments = MBase.UndefinedSet;
			_stimuli = MBase.UndefinedSet;
			_state = MBase.UndefinedState;
			_transition = MBase.UndefinedTransition;
			_messages = MBase.UndefinedSet;
			_actionSequence = MBase.UndefinedActionSequence;
		}
		
		/// <summary>
		/// Same sentinel initialisation as the name constructor; only the argument passed to the
		/// base constructor differs.
		/// </summary>
		public MAction(System.Object toolObject):base(toolObject)
		{
			_isAsynchronous = MBase.UndefinedBoolean;
			_target = MBase.UndefinedObjectSetExpression;
			_script = MBase.UndefinedActionExpression;
			_recurrence = MBase.UndefinedIterationExpression;
			_actualArguments = MBase.UndefinedSet;
			_stimuli = MBase.UndefinedSet;
			_state = MBase.UndefinedState;
			_transition = MBase.UndefinedTransition;
			_messages = MBase.UndefinedSet;
			_actionSequence = MBase.UndefinedActionSequence;
		}
		
		public MAction():base()
		{
			_isAsynchronous = MBase.UndefinedBoolean;
			_target = MBase.UndefinedObjectSetExpression;
			_script = MBase.UndefinedActionExpression;
			_recurrence = MBase.UndefinedIterationExpression;
			_actualArguments = MBase.UndefinedSet;
			_stimuli = MBase.UndefinedSet;
			_state = MBase.UndefinedState;
			_transition = MBase.UndefinedTransition;
			_messages = MBase.UndefinedSet;
			_actionSequence = MBase.UndefinedActionSequence;
		}
		
		/// <summary>
		/// Returns the cached flag once loaded. On first read it defaults to false and, if a tool
		/// object is attached, asks MFactory for the tool's value, passing that default in.
		/// Example: with no tool object, the first call stores false and every later call returns
		/// it without touching MFactory.
		/// </summary>
		public virtual bool getIsAsynchronous()
		{
			// Guard order holds for every accessor below: access is refused first, then use of a
			// deleted element, then any recorded ambiguity for the field, and only then is the
			// access reported to the monitor with the current, possibly still undefined, value.
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getIsAsynchronous");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getIsAsynchronous");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_isAsynchronous") == null))
					throw new AmbiguityException("isAsynchronous", getAmbiguity("_isAsynchronous"));
			if (((bool) MElement._monitorEnabled))
				monitor("getIsAsynchronous", "isAsynchronous", _isAsynchronous);
			// Reference comparison with the sentinel: any other Boolean object, true or false,
			// counts as loaded.
			if (_isAsynchronous != MBase.UndefinedBoolean)
				return _isAsynchronous.booleanValue();
			else
				_isAsynchronous = MFactory.newBoolean(MFactory.newBoolean(false));
			// Unlike the reference getters, this stores the tool's value directly instead of going
			// through the setter, so no veto check runs on load.
			if (_toolObject != null)
				_isAsynchronous = MFactory.newBoolean(MFactory.getIsAsynchronousFromTool(this, _isAsynchronous));
			return _isAsynchronous.booleanValue();
		}
		/// <summary>
		/// Loads the current value before vetoChange so the veto compares the real old flag rather
		/// than the sentinel; a vetoed change leaves the field untouched. The new value is stored
		/// locally only, with no call to MFactory.
		/// </summary>
		public virtual void  setIsAsynchronous(bool isAsynchronous)
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setIsAsynchronous");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setIsAsynchronous");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_isAsynchronous") == null))
					throw new AmbiguityException("isAsynchronous", getAmbiguity("_isAsynchronous"));
			if (((bool) MElement._monitorEnabled))
				monitor("setIsAsynchronous", "isAsynchronous", _isAsynchronous);
			if (_isAsynchronous == MBase.UndefinedBoolean)
				getIsAsynchronous();
			if (vetoChange(_isAsynchronous, isAsynchronous, "isAsynchronous"))
				return ;
			_isAsynchronous = MFactory.newBoolean(isAsynchronous);
		}
		/// <summary>
		/// Same lazy pattern as the flag getter, with null as the default.
		/// </summary>
		public virtual IObjectSetExpression getTarget()
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getTarget");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getTarget");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_target") == null))
					throw new AmbiguityException("target", getAmbiguity("_target"));
			if (((bool) MElement._monitorEnabled))
				monitor("getTarget", "target", _target);
			// Writing null over the sentinel before calling setTarget matters: setTarget loads
			// through getTarget only while the sentinel is present, so this keeps the two methods
			// from recursing into each other. On that first load the old value is null, so nothing
			// is disposed.
			if (_target != MBase.UndefinedObjectSetExpression)
				return _target;
			else
				_target = null;
			if (_toolObject != null)
				setTarget(MFactory.getTargetFromTool(this, _target));
			return _target;
		}
		/// <summary>
		/// Replaces the target expression; the new value is stored here only, with no call to
		/// MFactory.
		/// </summary>
		public virtual void  setTarget(IObjectSetExpression target)
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setTarget");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setTarget");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_target") == null))
					throw new AmbiguityException("target", getAmbiguity("_target"));
			if (((bool) MElement._monitorEnabled))
				monitor("setTarget", "target", _target);
			if (_target == MBase.UndefinedObjectSetExpression)
				getTarget();
			// Both values are cast to IDataType for vetoChange, so an expression object that does
			// not implement it fails with an InvalidCastException before anything changes; null
			// passes the cast.
			if (vetoChange((IDataType) _target, (IDataType) target, "target"))
				return ;
			// The replaced expression is disposed only after the veto has passed, so a vetoed call
			// leaves it usable.
			if (_target != null)
				_target.dispose();
			_target = target;
		}
		/// <summary>
		/// Same pattern as getTarget: null default, with the tool value routed through setScript,
		/// which sees null rather than the sentinel and so does not call back into this getter.
		/// </summary>
		public virtual IActionExpression getScript()
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getScript");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getScript");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_script") == null))
					throw new AmbiguityException("script", getAmbiguity("_script"));
			if (((bool) MElement._monitorEnabled))
				monitor("getScript", "script", _script);
			if (_script != MBase.UndefinedActionExpression)
				return _script;
			else
				_script = null;
			if (_toolObject != null)
				setScript(MFactory.getScriptFromTool(this, _script));
			return _script;
		}
		/// <summary>
		/// Mirrors setTarget: load, veto on IDataType casts, dispose the old script, then store the
		/// new one locally.
		/// </summary>
		public virtual void  setScript(IActionExpression script)
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setScript");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setScript");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_script") == null))
					throw new AmbiguityException("script", getAmbiguity("_script"));
			if (((bool) MElement._monitorEnabled))
				monitor("setScript", "script", _script);
			if (_script == MBase.UndefinedActionExpression)
				getScript();
			if (vetoChange((IDataType) _script, (IDataType) script, "script"))
				return ;
			if (_script != null)
				_script.dispose();
			_script = script;
		}
		/// <summary>
		/// Same lazy pattern for the recurrence expression.
		/// </summary>
		public virtual IIterationExpression getRecurrence()
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getRecurrence");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getRecurrence");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_recurrence") == null))
					throw new AmbiguityException("recurrence", getAmbiguity("_recurrence"));
			if (((bool) MElement._monitorEnabled))
				monitor("getRecurrence", "recurrence", _recurrence);
			if (_recurrence != MBase.UndefinedIterationExpression)
				return _recurrence;
			else
				_recurrence = null;
			if (_toolObject != null)
				setRecurrence(MFactory.getRecurrenceFromTool(this, _recurrence));
			return _recurrence;
		}
		/// <summary>
		/// Same as setTarget for the recurrence: it is stored locally after the old one is
		/// disposed.
		/// </summary>
		public virtual void  setRecurrence(IIterationExpression recurrence)
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setRecurrence");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setRecurrence");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_recurrence") == null))
					throw new AmbiguityException("recurrence", getAmbiguity("_recurrence"));
			if (((bool) MElement._monitorEnabled))
				monitor("setRecurrence", "recurrence", _recurrence);
			if (_recurrence == MBase.UndefinedIterationExpression)
				getRecurrence();
			if (vetoChange((IDataType) _recurrence, (IDataType) recurrence, "recurrence"))
				return ;
			if (_recurrence != null)
				_recurrence.dispose();
			_recurrence = recurrence;
		}
		/// <summary>
		/// Defaults to a fresh empty set, then applies any tool arguments through
		/// setActualArguments.
		/// </summary>
		public virtual ValdeLor.Collections.Set getActualArguments()
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getActualArguments");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getActualArguments");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_actualArguments") == null))
					throw new AmbiguityException("actualArguments", getAmbiguity("_actualArguments"));
			if (((bool) MElement._monitorEnabled))
				monitor("getActualArguments", "actualArguments", _actualArguments);
			if (_actualArguments != MBase.UndefinedSet)
				return _actualArguments;
			else
				_actualArguments = MFactory.newSet();
			// Because the field already holds an empty set, the setter's diff treats every tool
			// element as added, so each one passes through addActualArgument and gets its
			// back-reference to this action.
			if (_toolObject != null)
				setActualArguments(MFactory.getActualArgumentsFromTool(this, _actualArguments));
			return _actualArguments;
		}
		/// <summary>
		/// Makes the argument set equal to the given one by applying only the differences; a null
		/// argument means the empty set, which removes every current argument.
		/// </summary>
		public virtual void  setActualArguments(ValdeLor.Collections.Set actualArguments)
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setActualArguments");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setActualArguments");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_actualArguments") == null))
					throw new AmbiguityException("actualArguments", getAmbiguity("_actualArguments"));
			if (((bool) MElement._monitorEnabled))
				monitor("setActualArguments", "actualArguments", _actualArguments);
			if (_actualArguments == MBase.UndefinedSet)
				getActualArguments();
			if (actualArguments == null)
				actualArguments = MFactory.newSet();
			// Example: current {a, b}, requested {b, c}: removed is {a}, and a goes through
			// removeActualArgument; b is left alone, so its link and tool entry are not touched.
			ValdeLor.Collections.Set removedActualArguments = (ValdeLor.Collections.Set) _actualArguments.Minus(actualArguments);
			ValdeLor.Collections.Iterator removedActualArgumentsIterator = removedActualArguments.Iterator();
			int i = 0;
			while (((bool) removedActualArgumentsIterator.hasNext()))
			{
				removeActualArgument((IArgument) removedActualArgumentsIterator.next());
				i += 1;
			}
			// The added set is computed after the removals have shrunk _actualArguments; since
			// only elements absent from the request were removed, the result is still the
			// requested elements not already present, {c} in the example.
			ValdeLor.Collections.Set addedActualArguments = (ValdeLor.Collections.Set) actualArguments.Minus(_actualArguments);
			ValdeLor.Collections.Iterator addedActualArgumentsIterator = addedActualArguments.Iterator();
			int j = 0;
			while (((bool) addedActualArgumentsIterator.hasNext()))
			{
				addActualArgument((IArgument) addedActualArgumentsIterator.next());
				j += 1;
			}
		}
		/// <summary>
		/// Adds one argument and links it back with setAction(this). Unlike the expression setters,
		/// the veto is checked before the lazy load, so the veto sees the field's current content,
		/// which may still be the undefined sentinel.
		/// </summary>
		public virtual void  addActualArgument(IArgument actualArgument)
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addActualArgument");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addActualArgument");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_actualArguments") == null))
					throw new AmbiguityException("actualArguments", getAmbiguity("_actualArguments"));
			if (((bool) MElement._monitorEnabled))
				monitor("addActualArgument", "actualArguments", _actualArguments);
			if (vetoChange(_actualArguments, actualArgument, "actualArguments"))
				return ;
			// Loading happens before Insert so the element joins the loaded set rather than the
			// shared sentinel instance.
			if (_actualArguments == MBase.UndefinedSet)
				getActualArguments();
			_actualArguments.Insert(actualArgument);
			// A null argument is still passed to Insert but is skipped for the back-reference.
			if (actualArgument != null)
				actualArgument.setAction(this);
			// When no tool object exists yet, the action is first created in the tool. The next
			// check runs afterwards, so if that creation attaches a tool object, the addition is
			// forwarded in the same call.
			if (_toolObject == null)
				MFactory.createActionInTool(this);
			if (_toolObject != null)
				MFactory.addActualArgumentInTool(this, actualArgument);
		}
		/// <summary>
		/// Removes one argument from the set and from the tool. The back-reference is cleared only
		/// if the argument still points at this action, so an argument already moved to another
		/// action keeps its new link.
		/// </summary>
		public virtual void  removeActualArgument(IArgument actualArgument)
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeActualArgument");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeActualArgument");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_actualArguments") == null))
					throw new AmbiguityException("actualArguments", getAmbiguity("_actualArguments"));
			if (((bool) MElement._monitorEnabled))
				monitor("removeActualArgument", "actualArguments", _actualArguments);
			if (vetoChange(actualArgument, _actualArguments, "actualArguments"))
				return ;
			if (_actualArguments == MBase.UndefinedSet)
				getActualArguments();
			_actualArguments.Remove(actualArgument);
			// The cast to MArgument reads its _action field directly, so any IArgument not derived
			// from MArgument throws here, after it has already left the set.
			if (actualArgument != null)
				if (((MArgument) actualArgument)._action == this)
					actualArgument.setAction(null);
			if (_toolObject == null)
				MFactory.createActionInTool(this);
			if (_toolObject != null)
				MFactory.removeActualArgumentInTool(this, actualArgument);
		}
		/// <summary>
		/// Same loading pattern as getActualArguments, with each tool stimulus applied through
		/// addStimulus.
		/// </summary>
		public virtual ValdeLor.Collections.Set getStimuli()
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getStimuli");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getStimuli");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_stimuli") == null))
					throw new AmbiguityException("stimuli", getAmbiguity("_stimuli"));
			if (((bool) MElement._monitorEnabled))
				monitor("getStimuli", "stimuli", _stimuli);
			if (_stimuli != MBase.UndefinedSet)
				return _stimuli;
			else
				_stimuli = MFactory.newSet();
			if (_toolObject != null)
				setStimuli(MFactory.getStimuliFromTool(this, _stimuli));
			return _stimuli;
		}
		/// <summary>
		/// Same diff-based replacement as setActualArguments: removals run before additions, and
		/// null means the empty set.
		/// </summary>
		public virtual void  setStimuli(ValdeLor.Collections.Set stimuli)
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setStimuli");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setStimuli");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_stimuli") == null))
					throw new AmbiguityException("stimuli", getAmbiguity("_stimuli"));
			if (((bool) MElement._monitorEnabled))
				monitor("setStimuli", "stimuli", _stimuli);
			if (_stimuli == MBase.UndefinedSet)
				getStimuli();
			if (stimuli == null)
				stimuli = MFactory.newSet();
			ValdeLor.Collections.Set removedStimuli = (ValdeLor.Collections.Set) _stimuli.Minus(stimuli);
			ValdeLor.Collections.Iterator removedStimuliIterator = removedStimuli.Iterator();
			int i = 0;
			while (((bool) removedStimuliIterator.hasNext()))
			{
				removeStimulus((IStimulus) removedStimuliIterator.next());
				i += 1;
			}
			ValdeLor.Collections.Set addedStimuli = (ValdeLor.Collections.Set) stimuli.Minus(_stimuli);
			ValdeLor.Collections.Iterator addedStimuliIterator = addedStimuli.Iterator();
			int j = 0;
			while (((bool) addedStimuliIterator.hasNext()))
			{
				addStimulus((IStimulus) addedStimuliIterator.next());
				j += 1;
			}
		}
		/// <summary>
		/// The stimulus's back-reference is its dispatch action, set through
		/// setDispatchAction(this).
		/// </summary>
		public virtual void  addStimulus(IStimulus stimulus)
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addStimulus");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addStimulus");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_stimuli") == null))
					throw new AmbiguityException("stimuli", getAmbiguity("_stimuli"));
			if (((bool) MElement._monitorEnabled))
				monitor("addStimulus", "stimuli", _stimuli);
			if (vetoChange(_stimuli, stimulus, "stimuli"))
				return ;
			if (_stimuli == MBase.UndefinedSet)
				getStimuli();
			_stimuli.Insert(stimulus);
			if (stimulus != null)
				stimulus.setDispatchAction(this);
			if (_toolObject == null)
				MFactory.createActionInTool(this);
			if (_toolObject != null)
				MFactory.addStimulusInTool(this, stimulus);
		}
		public virtual void  removeStimulus(IStimulus stimulus)
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeStimulus");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeStimulus");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_stimuli") == null))
					throw new AmbiguityException("stimuli", getAmbiguity("_stimuli"));
			if (((bool) MElement._monitorEnabled))
				monitor("removeStimulus", "stimuli", _stimuli);
			if (vetoChange(stimulus, _stimuli, "stimuli"))
				return ;
			if (_stimuli == MBase.UndefinedSet)
				getStimuli();
			_stimuli.Remove(stimulus);
			// Clears the dispatch action only when it still refers to this action; the cast
			// requires an MStimulus.
			if (stimulus != null)
				if (((MStimulus) stimulus)._dispatchAction == this)
					stimulus.setDispatchAction(null);
			if (_toolObject == null)
				MFactory.createActionInTool(this);
			if (_toolObject != null)
				MFactory.removeStimulusInTool(this, stimulus);
		}
		/// <summary>
		/// Lazily loads the single state link with a null default. The tool value is applied
		/// through setState, so the state's exit link is set as well.
		/// </summary>
		public virtual IState getState()
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getState");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getState");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_state") == null))
					throw new AmbiguityException("state", getAmbiguity("_state"));
			if (((bool) MElement._monitorEnabled))
				monitor("getState", "state", _state);
			if (_state != MBase.UndefinedState)
				return _state;
			else
				_state = null;
			if (_toolObject != null)
				setState(MFactory.getStateFromTool(this, _state));
			return _state;
		}
		/// <summary>
		/// Links this action to a state as that state's exit. As in the add methods, the veto runs
		/// before the lazy load.
		/// </summary>
		public virtual void  setState(IState state)
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setState");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setState");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_state") == null))
					throw new AmbiguityException("state", getAmbiguity("_state"));
			if (((bool) MElement._monitorEnabled))
				monitor("setState", "state", _state);
			if (vetoChange(_state, state, "state"))
				return ;
			if (_state == MBase.UndefinedState)
				getState();
			// The field is updated before either state is touched. Example: moving from S1 to S2
			// clears S1's exit only if it is still this action, then sets S2's exit to this
			// action.
			IState prevState = _state;
			_state = state;
			if (prevState != null)
				if (((MState) prevState)._exit == this)
					prevState.setExit(null);
			if (state != null)
				state.setExit(this);
			// Same create-then-forward pair as in addActualArgument, sending the newly stored
			// state to the tool.
			if (_toolObject == null)
				MFactory.createActionInTool(this);
			if (_toolObject != null)
				MFactory.setStateInTool(this, _state);
		}
		/// <summary>
		/// Same lazy pattern; the tool's transition is applied through setTransition, which also
		/// sets that transition's effect.
		/// </summary>
		public virtual ITransition getTransition()
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getTransition");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getTransition");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_transition") == null))
					throw new AmbiguityException("transition", getAmbiguity("_transition"));
			if (((bool) MElement._monitorEnabled))
				monitor("getTransition", "transition", _transition);
			if (_transition != MBase.UndefinedTransition)
				return _transition;
			else
				_transition = null;
			if (_toolObject != null)
				setTransition(MFactory.getTransitionFromTool(this, _transition));
			return _transition;
		}
		/// <summary>
		/// Makes this action the effect of the given transition, clearing the previous transition's
		/// effect only when it still points here.
		/// </summary>
		public virtual void  setTransition(ITransition transition)
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setTransition");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setTransition");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_transition") == null))
					throw new AmbiguityException("transition", getAmbiguity("_transition"));
			if (((bool) MElement._monitorEnabled))
				monitor("setTransition", "transition", _transition);
			if (vetoChange(_transition, transition, "transition"))
				return ;
			if (_transition == MBase.UndefinedTransition)
				getTransition();
			ITransition prevTransition = _transition;
			_transition = transition;
			if (prevTransition != null)
				if (((MTransition) prevTransition)._effect == this)
					prevTransition.setEffect(null);
			if (transition != null)
				transition.setEffect(this);
			if (_toolObject == null)
				MFactory.createActionInTool(this);
			if (_toolObject != null)
				MFactory.setTransitionInTool(this, _transition);
		}
		/// <summary>
		/// Lazily loads the message set, routing each tool message through addMessage.
		/// </summary>
		public virtual ValdeLor.Collections.Set getMessages()
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getMessages");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getMessages");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_messages") == null))
					throw new AmbiguityException("messages", getAmbiguity("_messages"));
			if (((bool) MElement._monitorEnabled))
				monitor("getMessages", "messages", _messages);
			if (_messages != MBase.UndefinedSet)
				return _messages;
			else
				_messages = MFactory.newSet();
			if (_toolObject != null)
				setMessages(MFactory.getMessagesFromTool(this, _messages));
			return _messages;
		}
		/// <summary>
		/// Diff-based replacement like setActualArguments; only messages that actually differ are
		/// removed or added.
		/// </summary>
		public virtual void  setMessages(ValdeLor.Collections.Set messages)
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setMessages");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setMessages");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_messages") == null))
					throw new AmbiguityException("messages", getAmbiguity("_messages"));
			if (((bool) MElement._monitorEnabled))
				monitor("setMessages", "messages", _messages);
			if (_messages == MBase.UndefinedSet)
				getMessages();
			if (messages == null)
				messages = MFactory.newSet();
			ValdeLor.Collections.Set removedMessages = (ValdeLor.Collections.Set) _messages.Minus(messages);
			ValdeLor.Collections.Iterator removedMessagesIterator = removedMessages.Iterator();
			int i = 0;
			while (((bool) removedMessagesIterator.hasNext()))
			{
				removeMessage((IMessage) removedMessagesIterator.next());
				i += 1;
			}
			ValdeLor.Collections.Set addedMessages = (ValdeLor.Collections.Set) messages.Minus(_messages);
			ValdeLor.Collections.Iterator addedMessagesIterator = addedMessages.Iterator();
			int j = 0;
			while (((bool) addedMessagesIterator.hasNext()))
			{
				addMessage((IMessage) addedMessagesIterator.next());
				j += 1;
			}
		}
		/// <summary>
		/// Adds a message and sets its action to this one, then creates or updates the tool side.
		/// </summary>
		public virtual void  addMessage(IMessage message)
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addMessage");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addMessage");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_messages") == null))
					throw new AmbiguityException("messages", getAmbiguity("_messages"));
			if (((bool) MElement._monitorEnabled))
				monitor("addMessage", "messages", _messages);
			if (vetoChange(_messages, message, "messages"))
				return ;
			if (_messages == MBase.UndefinedSet)
				getMessages();
			_messages.Insert(message);
			if (message != null)
				message.setAction(this);
			if (_toolObject == null)
				MFactory.createActionInTool(this);
			if (_toolObject != null)
				MFactory.addMessageInTool(this, message);
		}
		public virtual void  removeMessage(IMessage message)
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeMessage");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeMessage");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_messages") == null))
					throw new AmbiguityException("messages", getAmbiguity("_messages"));
			if (((bool) MElement._monitorEnabled))
				monitor("removeMessage", "messages", _messages);
			if (vetoChange(message, _messages, "messages"))
				return ;
			if (_messages == MBase.UndefinedSet)
				getMessages();
			_messages.Remove(message);
			// The back-reference is read from the MMessage field directly, so the message must be
			// an MMessage; the reference is cleared only if it still names this action.
			if (message != null)
				if (((MMessage) message)._action == this)
					message.setAction(null);
			if (_toolObject == null)
				MFactory.createActionInTool(this);
			if (_toolObject != null)
				MFactory.removeMessageInTool(this, message);
		}
		/// <summary>
		/// Lazily loads the owning action sequence through setActionSequence, which also registers
		/// this action with it.
		/// </summary>
		public virtual IActionSequence getActionSequence()
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getActionSequence");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getActionSequence");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_actionSequence") == null))
					throw new AmbiguityException("actionSequence", getAmbiguity("_actionSequence"));
			if (((bool) MElement._monitorEnabled))
				monitor("getActionSequence", "actionSequence", _actionSequence);
			if (_actionSequence != MBase.UndefinedActionSequence)
				return _actionSequence;
			else
				_actionSequence = null;
			if (_toolObject != null)
				setActionSequence(MFactory.getActionSequenceFromTool(this, _actionSequence));
			return _actionSequence;
		}
		/// <summary>
		/// Moves this action between action sequences. The sequence side holds a collection, so the
		/// old sequence gets removeAction and the new one gets addAction, instead of a single
		/// back-pointer being cleared.
		/// </summary>
		public virtual void  setActionSequence(IActionSequence actionSequence)
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setActionSequence");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setActionSequence");
			if (((bool) MElement._ambiguityEnabled))
				if (!(getAmbiguity("_actionSequence") == null))
					throw new AmbiguityException("actionSequence", getAmbiguity("_actionSequence"));
			if (((bool) MElement._monitorEnabled))
				monitor("setActionSequence", "actionSequence", _actionSequence);
			if (vetoChange(_actionSequence, actionSequence, "actionSequence"))
				return ;
			if (_actionSequence == MBase.UndefinedActionSequence)
				getActionSequence();
			IActionSequence prevActionSequence = _actionSequence;
			_actionSequence = actionSequence;
			// The old sequence is told to remove this action without first checking that it still
			// lists it.
			if (prevActionSequence != null)
				prevActionSequence.removeAction(this);
			if (actionSequence != null)
				actionSequence.addAction(this);
			if (_toolObject == null)
				MFactory.createActionInTool(this);
			// Forwards the newly stored sequence to the tool, after creating the action there if
			// needed.
			if (_toolObject != null)
				MFactory.setActionSequenceInTool(this, _actionSequence);
		}
	}
}
