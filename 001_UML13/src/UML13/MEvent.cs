namespace UML13
{
 
  using System;
  using ValdeLor.Collections;
  using com.ms.vjsharp.cor;
  using com.ms.vjsharp.lang;
 /*PROTECTED REGION ID(UML13.MEvent.import) ENABLED START*/

/*PROTECTED REGION END*/

[JavaInterfaces("1;UML13/IEvent;")]
/**
 * An event is a specification of a type of observable occurrence. The
 * occurrence may take place within the domain, for example, an explosion on the
 * sun. Alternatively, the occurrence may take place at the boundary of the
 * system -- signal or call.
 * 
 * 
 */
public class MEvent : MModelElement, IEvent
{

    public ValdeLor.Collections.Set _transitions;

    public ValdeLor.Collections.Set _states;

    public ValdeLor.Collections.Sequence _parameters;
    /*PROTECTED REGION ID(UML13.MEvent.parameters) ENABLED START*/

    /*PROTECTED REGION END*/
    public System.String _arguments;

    /// <summary>
    /// Parses a parameter list such as "(a : int, b)". Parentheses become spaces, giving " a : int,
    /// b ". The text before each comma becomes "a:int", and the remainder "b" is added after the
    /// loop. The raw text is kept in _arguments.
    /// </summary>
    public MEvent(System.String name, System.String parameters)
        : base(name)
    {
        _transitions = MBase.UndefinedSet;
        _states = MBase.UndefinedSet;
        _parameters = MBase.UndefinedSequence;
        _arguments = (""); /*set of arguments*/
        _arguments = StringImpl.createString(parameters); /*set of arguments*/
        // Parentheses are only replaced with spaces, not removed, so any inner parentheses also
        // become spaces and the trims below absorb them.
        parameters = StringImpl.replace(parameters, '(', ' ');
        parameters = StringImpl.replace(parameters, ')', ' ');
        // This turns the undefined sentinel into a real sequence before Insert is called. With a
        // tool object attached, it first loads the tool's parameters, so parsed ones are appended
        // after them.
        getParameters();
        // The loop runs only while a comma exists past position 0. Each pass peels off the first
        // comma-separated item and shortens the remaining text.
        while (StringImpl.indexOf(parameters, ",") > 0)
        {
            System.String param = StringImpl.trim(StringImpl.substring(parameters, 0, StringImpl.indexOf(parameters, ",")));
            int idx = StringImpl.indexOf(param, ":");
            // A "name : type" item is normalised to "name:type" with the spaces around the colon
            // dropped. An item without a colon is passed through unchanged.
            if (idx >= 0)
            {
                System.String paramname = StringImpl.trim(StringImpl.substring(param, 0, idx));
                System.String paramtype = StringImpl.trim(StringImpl.substring(param, idx + 1, StringImpl.length(param)));
                // Items are inserted straight into the sequence rather than through addParameter,
                // so no veto check, setEvent back-link or tool update happens for them.
                _parameters.Insert(MFactory.newParameter(paramname + ":" + paramtype));
            }
            else
                _parameters.Insert(MFactory.newParameter(param));
            parameters = StringImpl.trim(StringImpl.substring(parameters, StringImpl.indexOf(parameters, ",") + 1, StringImpl.length(parameters)));
        }
        // The last item has no trailing comma and is handled here. An empty or all-blank list adds
        // nothing.
        parameters = StringImpl.trim(parameters);
        if (StringImpl.length(parameters) > 0)
            _parameters.Insert(MFactory.newParameter(parameters));
    }

    /**
	 * The constructor.
	 */
    public MEvent(System.String name)
        : base(name)
    {
        _transitions = MBase.UndefinedSet;
        _states = MBase.UndefinedSet;
        _parameters = MBase.UndefinedSequence;
        _arguments = ("");

	/*PROTECTED REGION ID(UML13.MEvent.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /**
	 * The constructor.
	 */
    public MEvent(Object toolObject)
        : base(toolObject)
    {
        _transitions = MBase.UndefinedSet;
        _states = MBase.UndefinedSet;
        _parameters = MBase.UndefinedSequence;
        _arguments = ("");

	/*PROTECTED REGION ID(UML13.MEvent.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /**
	 * The constructor.
	 */
    public MEvent()
        : base()
    {
        _transitions = MBase.UndefinedSet;
        _states = MBase.UndefinedSet;
        _parameters = MBase.UndefinedSequence;
        _arguments = ("");

	/*PROTECTED REGION ID(UML13.MEvent.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /**
	 * The getTransitions method returns the value of the transitions association field.
	 * @roseuid 3D6815D101D6
	 */
    virtual public ValdeLor.Collections.Set getTransitions()
    {
        // Every accessor checks in the same order: security, deleted state, ambiguity, then
        // monitoring. Only after that does it read or change the field.
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getTransitions");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getTransitions");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_transitions") != null)
            throw new AmbiguityException("transitions", getAmbiguity("_transitions"));
        if (MModelElement._monitorEnabled)
            monitor("getTransitions", "transitions", _transitions);
        // UndefinedSet is a sentinel meaning the set has not been loaded yet. It is compared by
        // reference.
        if (_transitions != MBase.UndefinedSet)
            return _transitions;
        // The field is replaced with a real set before setTransitions is called. Otherwise
        // setTransitions would see the sentinel and call getTransitions again.
        _transitions = MFactory.newSet(); /*set of transitions*/
        if (_toolObject != null)
            setTransitions(MFactory.getTransitionsFromTool(this, _transitions));
        return _transitions;
/*PROTECTED REGION ID(UML13.MEvent_getTransitions) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end getTransitions */

    /**
	 * The setTransitions method assigns a value to the transitions association field.
	 * @param newTransitions
	 * @roseuid 3D6815D7036A
	 */
    virtual public void setTransitions(ValdeLor.Collections.Set transitions)
    {
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setTransitions");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setTransitions");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_transitions") != null)
            throw new AmbiguityException("transitions", getAmbiguity("_transitions"));
        if (MModelElement._monitorEnabled)
            monitor("setTransitions", "transitions", _transitions);
        // The set is loaded first so the differences below are computed against the actual current
        // contents.
        if (_transitions == MBase.UndefinedSet)
            getTransitions();
        // A null argument is treated as the empty set, so every current transition is removed.
        if (transitions == null) transitions = MFactory.newSet(); /*set of transitions*/
        // Only the differences are applied, one by one through removeTransition and addTransition.
        // Each change therefore also updates the inverse trigger and the tool. Passing an equal
        // set changes nothing.
        ValdeLor.Collections.Set removed = _transitions.Minus(transitions);
        Iterator it11 = removed.Iterator();
        int _it1_count1 = 0;
        while (it11.hasNext()) { _it1_count1++;
            removeTransition((ITransition)it11.next());
        }
        ValdeLor.Collections.Set added = transitions.Minus(_transitions);
        Iterator it12 = added.Iterator();
        int _it1_count0 = 0;
        while (it12.hasNext()) { _it1_count0++;
            addTransition((ITransition)it12.next());
        }
/*PROTECTED REGION ID(UML13.MEvent_setTransitions) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end setTransitions */

    /**
	 * The addTransition method inserts the specified value into the current set transitions.
	 * @param transition
	 * @roseuid 3D6815D701A7
	 */
    virtual public void addTransition(ITransition transition)
    {
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addTransition");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addTransition");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_transitions") != null)
            throw new AmbiguityException("transitions", getAmbiguity("_transitions"));
        if (MModelElement._monitorEnabled)
            monitor("addTransition", "transitions", _transitions);
        // A vetoed change returns before anything is loaded, inserted or linked.
        if (vetoChange(_transitions, transition, "transitions"))
            return;
        if (_transitions == MBase.UndefinedSet)
            getTransitions();
        _transitions.Insert(transition); /*set of transitions*/
        // Setting the trigger keeps the inverse end consistent. A null transition is still
        // inserted into the set, but no link is made.
        if (transition != null)
            transition.setTrigger(this); /*inverse of transition's trigger*/
        // When there is no tool object yet, one is created first. The next check can then push the
        // new link to the tool in the same call.
        if (_toolObject == null)
            MFactory.createEventInTool(this);
        if (_toolObject != null)
            MFactory.addTransitionInTool(this, transition);
/*PROTECTED REGION ID(UML13.MEvent_addTransition) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end addTransition */

    /**
	 * The removeTransition method removes a value from the set transitions.
	 * @param transition
	 * @roseuid 3D6815D90366
	 */
    virtual public void removeTransition(ITransition transition)
    {
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeTransition");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeTransition");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_transitions") != null)
            throw new AmbiguityException("transitions", getAmbiguity("_transitions"));
        if (MModelElement._monitorEnabled)
            monitor("removeTransition", "transitions", _transitions);
        if (vetoChange(transition, _transitions, "transitions"))
            return;
        if (_transitions == MBase.UndefinedSet)
            getTransitions();
        _transitions.Remove(transition); /*set of transitions*/
        // The trigger is cleared only if it still points to this event, so a transition already
        // moved to another event keeps its new trigger. The cast requires the concrete MTransition
        // type.
        if (transition != null && ((MTransition)transition)._trigger == this)
            transition.setTrigger(null); /*set of trigger*/
        if (_toolObject == null)
            MFactory.createEventInTool(this);
        if (_toolObject != null)
            MFactory.removeTransitionInTool(this, transition);
/*PROTECTED REGION ID(UML13.MEvent_removeTransition) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end removeTransition */

    /**
	 * The getStates method returns the value of the states association field.
	 * @roseuid 3D6815D90355
	 */
    virtual public ValdeLor.Collections.Set getStates()
    {
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getStates");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getStates");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_states") != null)
            throw new AmbiguityException("states", getAmbiguity("_states"));
        if (MModelElement._monitorEnabled)
            monitor("getStates", "states", _states);
        if (_states != MBase.UndefinedSet)
            return _states;
        _states = MFactory.newSet(); /*set of states*/
        if (_toolObject != null)
            setStates(MFactory.getStatesFromTool(this, _states));
        return _states;
/*PROTECTED REGION ID(UML13.MEvent_getStates) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end getStates */

    /**
	 * The setStates method assigns a value to the states association field.
	 * @param newStates
	 * @roseuid 3D6815D90345
	 */
    virtual public void setStates(ValdeLor.Collections.Set states)
    {
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setStates");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setStates");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_states") != null)
            throw new AmbiguityException("states", getAmbiguity("_states"));
        if (MModelElement._monitorEnabled)
            monitor("setStates", "states", _states);
        // The set is loaded first so the differences are taken against the current contents. A
        // null argument removes every state.
        if (_states == MBase.UndefinedSet)
            getStates();
        if (states == null) states = MFactory.newSet(); /*set of states*/
        ValdeLor.Collections.Set removed = _states.Minus(states);
        Iterator it13 = removed.Iterator();
        int _it2_count1 = 0;
        while (it13.hasNext()) { _it2_count1++;
            removeState((IState)it13.next());
        }
        ValdeLor.Collections.Set added = states.Minus(_states);
        Iterator it14 = added.Iterator();
        int _it2_count0 = 0;
        while (it14.hasNext()) { _it2_count0++;
            addState((IState)it14.next());
        }
/*PROTECTED REGION ID(UML13.MEvent_setStates) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end setStates */

    /**
	 * The addState method inserts the specified value into the current set states.
	 * @param state
	 * @roseuid 3D6815D9031C
	 */
    virtual public void addState(IState state)
    {
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addState");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addState");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_states") != null)
            throw new AmbiguityException("states", getAmbiguity("_states"));
        if (MModelElement._monitorEnabled)
            monitor("addState", "states", _states);
        if (vetoChange(_states, state, "states"))
            return;
        if (_states == MBase.UndefinedSet)
            getStates();
        // States link back through their deferrable events, a many-to-many relation, so the
        // inverse call is add rather than set.
        _states.Insert(state); /*inverse of state's deferrableEvent*/
        if (state != null)
            state.addDeferrableEvent(this);
        if (_toolObject == null)
            MFactory.createEventInTool(this);
        if (_toolObject != null)
            MFactory.addStateInTool(this, state);
/*PROTECTED REGION ID(UML13.MEvent_addState) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end addState */

    /**
	 * The removeState method removes a value from the set states.
	 * @param state
	 * @roseuid 3D6815D9038D
	 */
    virtual public void removeState(IState state)
    {
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeState");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeState");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_states") != null)
            throw new AmbiguityException("states", getAmbiguity("_states"));
        if (MModelElement._monitorEnabled)
            monitor("removeState", "states", _states);
        if (vetoChange(state, _states, "states"))
            return;
        if (_states == MBase.UndefinedSet)
            getStates();
        // This undoes the inverse link added in addState. It is called even when the state was not
        // in the set.
        _states.Remove(state); /*inverse of state's deferrableEvent*/
        if (state != null)
            state.removeDeferrableEvent(this);
        if (_toolObject == null)
            MFactory.createEventInTool(this);
        if (_toolObject != null)
            MFactory.removeStateInTool(this, state);
/*PROTECTED REGION ID(UML13.MEvent_removeState) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end removeState */

    /**
	 * The getParameters method returns the value of the parameters attribute field.
	 * @roseuid 3D6815D90351
	 */
    virtual public ValdeLor.Collections.Sequence getParameters()
    {
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getParameters");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getParameters");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_parameters") != null)
            throw new AmbiguityException("parameters", getAmbiguity("_parameters"));
        if (MModelElement._monitorEnabled)
            monitor("getParameters", "parameters", _parameters);
        // UndefinedSequence is the not-yet-loaded sentinel, handled the same way as the sets
        // above.
        if (_parameters != MBase.UndefinedSequence)
            return _parameters;
        _parameters = MFactory.newSequence();
        if (_toolObject != null)
            setParameters(MFactory.getParametersFromTool(this, _parameters));
        return _parameters;
/*PROTECTED REGION ID(UML13.MEvent.getParameters) ENABLED START*/

/*PROTECTED REGION END*/
    }

    /**
	 * The setParameters method stores the value of the parameters attribute field.
	 * @param newParameters
	 * @roseuid 3D6815D901AD
	 */

    virtual public void setParameters(ValdeLor.Collections.Sequence parameters)
    {
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setParameters");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setParameters");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_parameters") != null)
            throw new AmbiguityException("parameters", getAmbiguity("_parameters"));
        if (MModelElement._monitorEnabled)
            monitor("setParameters", "parameters", _parameters);
        if (_parameters == MBase.UndefinedSequence)
            getParameters();
        if (parameters == null) parameters = MFactory.newSequence();
        // An equal sequence returns early, so neither the back-links nor the tool are touched.
        if (_parameters.Equals(parameters))
            return;
        // Every current parameter is removed and then all new ones are added in their given order.
        // This replaces the whole list rather than diffing, because the order of a sequence
        // matters.
        Iterator it15 = _parameters.ToSet().Iterator();
        int _it3_count1 = 0;
        while (it15.hasNext()) { _it3_count1++;
            removeParameter((IParameter)it15.next());
        }
        Iterator it16 = parameters.Iterator();
        int _it3_count0 = 0;
        while (it16.hasNext()) { _it3_count0++;
            addParameter((IParameter)it16.next());
        }
/*PROTECTED REGION ID(UML13.MEvent.setParameters) ENABLED START*/

/*PROTECTED REGION END*/
    }

    /**
	 * The addParameter method inserts the specified value into the current sequence parameters.
	 * @param parameter
	 * @roseuid 3D6815D80154
	 */
    virtual public void addParameter(IParameter parameter)
    {
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addParameter");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addParameter");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_parameters") != null)
            throw new AmbiguityException("parameters", getAmbiguity("_parameters"));
        if (MModelElement._monitorEnabled)
            monitor("addParameter", "parameters", _parameters);
        if (vetoChange(_parameters, parameter, "parameters"))
            return;
        if (_parameters == MBase.UndefinedSequence)
            getParameters();
        _parameters.Insert(parameter); /*changeable*/
        // This sets the parameter's owning event. A parameter held by another event is not removed
        // from that event here.
        if (parameter != null)
            parameter.setEvent(this); /*changeable*/
        if (_toolObject == null)
            MFactory.createEventInTool(this);
        if (_toolObject != null)
            MFactory.addParameterInTool(this, parameter);
/*PROTECTED REGION ID(UML13.MEvent.addParameter) ENABLED START*/

/*PROTECTED REGION END*/
    }

    /**
	 * The removeParameter method removes a value from the sequence parameters.
	 * @param parameter
	 * @roseuid 3D6815D80134
	 */
    virtual public void removeParameter(IParameter parameter)
    {
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeParameter");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeParameter");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_parameters") != null)
            throw new AmbiguityException("parameters", getAmbiguity("_parameters"));
        if (MModelElement._monitorEnabled)
            monitor("removeParameter", "parameters", _parameters);
        if (vetoChange(parameter, _parameters, "parameters"))
            return;
        if (_parameters == MBase.UndefinedSequence)
            getParameters();
        _parameters.Remove(parameter); /*changeable*/
        // The event link is cleared only if it still names this event. The cast requires the
        // concrete MParameter type.
        if (parameter != null && ((MParameter)parameter)._event == this)
            parameter.setEvent(null); /*changeable*/
        if (_toolObject == null)
            MFactory.createEventInTool(this);
        if (_toolObject != null)
            MFactory.removeParameterInTool(this, parameter);
/*PROTECTED REGION ID(UML13.MEvent.removeParameter) ENABLED START*/

/*PROTECTED REGION END*/
    }
}
}
