/*
 * Holds a state-machine transition's seven links (trigger, guard, owning state, target, effect,
 * source and state machine), loads each one lazily from a backing tool object, and keeps the
 * opposite ends in step. Every link field starts as an Undefined sentinel shared through MBase.
 * The first getter call replaces the sentinel with null and, when _toolObject is set, fetches the
 * value through MFactory and stores it with the matching setter. Setters run the same checks as
 * getters and can be vetoed. They then load the old value, relink both the old and new ends, and
 * create or update the transition in the tool.
 */
using System;
using System.Windows;

using static UML13.MBase;

namespace UML13
{
    [com.ms.vjsharp.cor.JavaInterfaces("1;UML13/ITransition;")]
    public class MTransition:MModelElement, ITransition
    {
        /// <summary>
        /// The base names the element, and all seven links start at their Undefined sentinels,
        /// which marks them as not yet loaded rather than empty.
        /// </summary>
        public MTransition(String name):base(name)
        {
            _trigger = UndefinedEvent;
            _guard = UndefinedGuard;
            _state = UndefinedState;
            _target = UndefinedStateVertex;
            _effect = UndefinedAction;
            _source = UndefinedStateVertex;
            _stateMachine = UndefinedStateMachine;
        }

        /// <summary>
        /// Wraps an existing tool object, and the links stay Undefined, so each getter later pulls
        /// its value from that object through MFactory.
        /// </summary>
        public MTransition(object toolObject):base(toolObject)
        {
            _trigger = UndefinedEvent;
            _guard = UndefinedGuard;
            _state = UndefinedState;
            _target = UndefinedStateVertex;
            _effect = UndefinedAction;
            _source = UndefinedStateVertex;
            _stateMachine = UndefinedStateMachine;
        }

        /// <summary>
        /// With no tool object, the getters settle on null, and the first setter call asks MFactory
        /// to create the tool-side transition.
        /// </summary>
        public MTransition()
        {
            _trigger = UndefinedEvent;
            _guard = UndefinedGuard;
            _state = UndefinedState;
            _target = UndefinedStateVertex;
            _effect = UndefinedAction;
            _source = UndefinedStateVertex;
            _stateMachine = UndefinedStateMachine;
        }

        /// <summary>
        /// The checks run in a fixed order: access, deletion, ambiguity, then monitoring. So a
        /// deleted or ambiguous element throws before the field or the tool is read.
        /// </summary>
        public virtual IEvent getTrigger()
        {
            if (_debugSecurityEnabled && ! _winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(GetType().FullName, "getTrigger");
            if (_isDeleted)
                throw new WinDeletionException(GetType().FullName, "getTrigger");
            if (_ambiguityEnabled && getAmbiguity("_trigger") != null)
                throw new AmbiguityException("trigger", getAmbiguity("_trigger"));
            if (_monitorEnabled)
                monitor("getTrigger", "trigger", _trigger);
            // Any non-sentinel value, null included, counts as loaded and is returned without
            // touching the tool.
            if (_trigger != UndefinedEvent)
                return _trigger;
            // Null is stored before the tool call, so setTrigger below sees a loaded field and
            // skips its forced getTrigger, which would otherwise call back into this method again.
            _trigger = null;
            // The fetched event goes through setTrigger, so its back-reference is added and the
            // value is also written to the tool again; with no tool object the result stays null.
            if (_toolObject != null)
                setTrigger(MFactory.getTriggerFromTool(this, _trigger));
            return _trigger;
        }

        /// <summary>
        /// Example: moving a transition from event A to event B calls A.removeTransition(this) and
        /// then B.addTransition(this), so both events' lists stay in step with _trigger.
        /// </summary>
        public virtual void setTrigger(IEvent trigger)
        {
            if (_debugSecurityEnabled && ! _winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(GetType().FullName, "setTrigger");
            if (_isDeleted)
                throw new WinDeletionException(GetType().FullName, "setTrigger");
            if (_ambiguityEnabled && getAmbiguity("_trigger") != null)
                throw new AmbiguityException("trigger", getAmbiguity("_trigger"));
            if (_monitorEnabled)
                monitor("setTrigger", "trigger", _trigger);
            // A veto returns before anything changes: the field, both events and the tool keep
            // their current state.
            if (vetoChange(_trigger, trigger, "trigger"))
                return ;
            //force getting of the attribute if unloaded
            if (_trigger == UndefinedEvent)
                getTrigger();
            // The load above matters here: if the field were still the sentinel, the sentinel
            // would be taken as the old trigger, and the event recorded in the tool would never be
            // unlinked.
            IEvent oldtrigger = _trigger;
            _trigger = trigger;
            // Null ends are skipped, so clearing the trigger only unlinks the old event, and
            // setting a first trigger only links the new one.
            if (oldtrigger != null)
                oldtrigger.removeTransition(this);
            if (trigger != null)
                trigger.addTransition(this);
            // The second test is not an else, so it is evaluated again after the creation call and
            // can push the value into a tool object made here.
            if (_toolObject == null)
                MFactory.createTransitionInTool(this);
            if (_toolObject != null)
                MFactory.setTriggerInTool(this, _trigger);
        }

        /// <summary>
        /// Same lazy-load pattern as getTrigger: the sentinel becomes null, then the tool's guard,
        /// if any, is installed through setGuard.
        /// </summary>
        public virtual IGuard getGuard()
        {
            if (_debugSecurityEnabled && ! _winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(GetType().FullName, "getGuard");
            if (_isDeleted)
                throw new WinDeletionException(GetType().FullName, "getGuard");
            if (_ambiguityEnabled && getAmbiguity("_guard") != null)
                throw new AmbiguityException("guard", getAmbiguity("_guard"));
            if (_monitorEnabled)
                monitor("getGuard", "guard", _guard);
            if (_guard != UndefinedGuard)
                return _guard;
            _guard = null;
            if (_toolObject != null)
                setGuard(MFactory.getGuardFromTool(this, _guard));
            return _guard;
        }

        public virtual void setGuard(IGuard guard)
        {
            if (_debugSecurityEnabled && ! _winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(GetType().FullName, "setGuard");
            if (_isDeleted)
                throw new WinDeletionException(GetType().FullName, "setGuard");
            if (_ambiguityEnabled && getAmbiguity("_guard") != null)
                throw new AmbiguityException("guard", getAmbiguity("_guard"));
            if (_monitorEnabled)
                monitor("setGuard", "guard", _guard);
            if (vetoChange(_guard, guard, "guard"))
                return ;
            //force getting of the attribute if unloaded
            if (_guard == UndefinedGuard)
                getGuard();
            IGuard oldguard = _guard;
            _guard = guard;
            // The old guard is detached only if it still points back here, so a guard already
            // moved to another transition keeps that link. The cast requires the old guard to be
            // an MGuard.
            if (oldguard != null && (object)((MGuard)oldguard)._transition == (object)this)
                oldguard.setTransition(null);
            if (guard != null)
                guard.setTransition(this);
            if (_toolObject == null)
                MFactory.createTransitionInTool(this);
            if (_toolObject != null)
                MFactory.setGuardInTool(this, _guard);
        }

        /// <summary>
        /// This state is the one that owns the transition as an internal transition, as the add and
        /// remove calls in setState show.
        /// </summary>
        public virtual IState getState()
        {
            if (_debugSecurityEnabled && ! _winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(GetType().FullName, "getState");
            if (_isDeleted)
                throw new WinDeletionException(GetType().FullName, "getState");
            if (_ambiguityEnabled && getAmbiguity("_state") != null)
                throw new AmbiguityException("state", getAmbiguity("_state"));
            if (_monitorEnabled)
                monitor("getState", "state", _state);
            // A loaded null means the transition belongs to no state, and later calls return it
            // without asking the tool.
            if (_state != UndefinedState)
                return _state;
            _state = null;
            if (_toolObject != null)
                setState(MFactory.getStateFromTool(this, _state));
            return _state;
        }

        public virtual void setState(IState state)
        {
            if (_debugSecurityEnabled && ! _winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(GetType().FullName, "setState");
            if (_isDeleted)
                throw new WinDeletionException(GetType().FullName, "setState");
            if (_ambiguityEnabled && getAmbiguity("_state") != null)
                throw new AmbiguityException("state", getAmbiguity("_state"));
            if (_monitorEnabled)
                monitor("setState", "state", _state);
            if (vetoChange(_state, state, "state"))
                return ;
            //force getting of the attribute if unloaded
            if (_state == UndefinedState)
                getState();
            IState old = _state;
            _state = state;
            // Moves this transition between states' internal-transition lists; passing null only
            // removes it from the old state.
            if (old != null)
                old.removeInternalTransition(this);
            if (state != null)
                state.addInternalTransition(this);
            if (_toolObject == null)
                MFactory.createTransitionInTool(this);
            if (_toolObject != null)
                MFactory.setStateInTool(this, _state);
        }

        /// <summary>
        /// Target and source share the IStateVertex type and the UndefinedStateVertex sentinel, but
        /// they are loaded and tracked independently.
        /// </summary>
        public virtual IStateVertex getTarget()
        {
            if (_debugSecurityEnabled && ! _winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(GetType().FullName, "getTarget");
            if (_isDeleted)
                throw new WinDeletionException(GetType().FullName, "getTarget");
            if (_ambiguityEnabled && getAmbiguity("_target") != null)
                throw new AmbiguityException("target", getAmbiguity("_target"));
            if (_monitorEnabled)
                monitor("getTarget", "target", _target);
            if (_target != UndefinedStateVertex)
                return _target;
            _target = null;
            if (_toolObject != null)
                setTarget(MFactory.getTargetFromTool(this, _target));
            return _target;
        }

        public virtual void setTarget(IStateVertex target)
        {
            if (_debugSecurityEnabled && ! _winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(GetType().FullName, "setTarget");
            if (_isDeleted)
                throw new WinDeletionException(GetType().FullName, "setTarget");
            if (_ambiguityEnabled && getAmbiguity("_target") != null)
                throw new AmbiguityException("target", getAmbiguity("_target"));
            if (_monitorEnabled)
                monitor("setTarget", "target", _target);
            if (vetoChange(_target, target, "target"))
                return ;
            //force getting of the attribute if unloaded
            if (_target == UndefinedStateVertex)
                getTarget();
            // The old target must be read after the forced load so that the vertex recorded in the
            // tool loses its incoming entry.
            IStateVertex old = _target;
            _target = target;
            // Example: retargeting from vertex X to Y removes this transition from X's incoming
            // list and adds it to Y's.
            if (old != null)
                old.removeIncoming(this);
            if (target != null)
                target.addIncoming(this);
            if (_toolObject == null)
                MFactory.createTransitionInTool(this);
            if (_toolObject != null)
                MFactory.setTargetInTool(this, _target);
        }

        /// <summary>
        /// Same lazy-load pattern: the tool's effect action, if any, is installed through
        /// setEffect, which also links the action back.
        /// </summary>
        public virtual IAction getEffect()
        {
            if (_debugSecurityEnabled && ! _winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(GetType().FullName, "getEffect");
            if (_isDeleted)
                throw new WinDeletionException(GetType().FullName, "getEffect");
            if (_ambiguityEnabled && getAmbiguity("_effect") != null)
                throw new AmbiguityException("effect", getAmbiguity("_effect"));
            if (_monitorEnabled)
                monitor("getEffect", "effect", _effect);
            if (_effect != UndefinedAction)
                return _effect;
            _effect = null;
            if (_toolObject != null)
                setEffect(MFactory.getEffectFromTool(this, _effect));
            return _effect;
        }

        public virtual void setEffect(IAction effect)
        {
            if (_debugSecurityEnabled && ! _winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(GetType().FullName, "setEffect");
            if (_isDeleted)
                throw new WinDeletionException(GetType().FullName, "setEffect");
            if (_ambiguityEnabled && getAmbiguity("_effect") != null)
                throw new AmbiguityException("effect", getAmbiguity("_effect"));
            if (_monitorEnabled)
                monitor("setEffect", "effect", _effect);
            if (vetoChange(_effect, effect, "effect"))
                return ;
            //force getting of the attribute if unloaded
            if (_effect == UndefinedAction)
                getEffect();
            IAction oldeff = _effect;
            _effect = effect;
            // Same owner check as for guards: an action that is now attached to another transition
            // is left alone. The cast requires the old action to be an MAction.
            if (oldeff != null && (object)((MAction)oldeff)._transition == (object)this)
                oldeff.setTransition(null);
            if (effect != null)
                effect.setTransition(this);
            if (_toolObject == null)
                MFactory.createTransitionInTool(this);
            if (_toolObject != null)
                MFactory.setEffectInTool(this, _effect);
        }

        /// <summary>
        /// Loads the source vertex in the same way as getTarget, using the same sentinel but a
        /// separate field.
        /// </summary>
        public virtual IStateVertex getSource()
        {
            if (_debugSecurityEnabled && ! _winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(GetType().FullName, "getSource");
            if (_isDeleted)
                throw new WinDeletionException(GetType().FullName, "getSource");
            if (_ambiguityEnabled && getAmbiguity("_source") != null)
                throw new AmbiguityException("source", getAmbiguity("_source"));
            if (_monitorEnabled)
                monitor("getSource", "source", _source);
            if (_source != UndefinedStateVertex)
                return _source;
            _source = null;
            if (_toolObject != null)
                setSource(MFactory.getSourceFromTool(this, _source));
            return _source;
        }

        public virtual void setSource(IStateVertex source)
        {
            if (_debugSecurityEnabled && ! _winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(GetType().FullName, "setSource");
            if (_isDeleted)
                throw new WinDeletionException(GetType().FullName, "setSource");
            if (_ambiguityEnabled && getAmbiguity("_source") != null)
                throw new AmbiguityException("source", getAmbiguity("_source"));
            if (_monitorEnabled)
                monitor("setSource", "source", _source);
            if (vetoChange(_source, source, "source"))
                return ;
            //force getting of the attribute if unloaded
            if (_source == UndefinedStateVertex)
                getSource();
            IStateVertex old = _source;
            _source = source;
            // Source vertices list this transition as outgoing, mirroring the incoming bookkeeping
            // in setTarget.
            if (old != null)
                old.removeOutgoing(this);
            if (source != null)
                source.addOutgoing(this);
            if (_toolObject == null)
                MFactory.createTransitionInTool(this);
            if (_toolObject != null)
                MFactory.setSourceInTool(this, _source);
        }

        /// <summary>
        /// Same lazy-load pattern; the state machine fetched from the tool is installed through
        /// setStateMachine so the machine lists this transition.
        /// </summary>
        public virtual IStateMachine getStateMachine()
        {
            if (_debugSecurityEnabled && ! _winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(GetType().FullName, "getStateMachine");
            if (_isDeleted)
                throw new WinDeletionException(GetType().FullName, "getStateMachine");
            if (_ambiguityEnabled && getAmbiguity("_stateMachine") != null)
                throw new AmbiguityException("stateMachine", getAmbiguity("_stateMachine"));
            if (_monitorEnabled)
                monitor("getStateMachine", "stateMachine", _stateMachine);
            if (_stateMachine != UndefinedStateMachine)
                return _stateMachine;
            _stateMachine = null;
            if (_toolObject != null)
                setStateMachine(MFactory.getStateMachineFromTool(this, _stateMachine));
            return _stateMachine;
        }

        public virtual void setStateMachine(IStateMachine stateMachine)
        {
            if (_debugSecurityEnabled && ! _winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(GetType().FullName, "setStateMachine");
            if (_isDeleted)
                throw new WinDeletionException(GetType().FullName, "setStateMachine");
            if (_ambiguityEnabled && getAmbiguity("_stateMachine") != null)
                throw new AmbiguityException("stateMachine", getAmbiguity("_stateMachine"));
            if (_monitorEnabled)
                monitor("setStateMachine", "stateMachine", _stateMachine);
            if (vetoChange(_stateMachine, stateMachine, "stateMachine"))
                return ;
            //force getting of the attribute if unloaded
            if (_stateMachine == UndefinedStateMachine)
                getStateMachine();
            IStateMachine old = _stateMachine;
            _stateMachine = stateMachine;
            // Removes this transition from the old machine's collection and adds it to the new
            // one; a null on either side skips that step.
            if (old != null)
                old.removeTransition(this);
            if (stateMachine != null)
                stateMachine.addTransition(this);
            if (_toolObject == null)
                MFactory.createTransitionInTool(this);
            if (_toolObject != null)
                MFactory.setStateMachineInTool(this, _stateMachine);
        }

        /// <summary>
        /// These fields are public and read directly elsewhere. Writing them bypasses the checks,
        /// the veto and the relinking, which leaves the opposite ends and the tool out of step. A
        /// value equal to its Undefined sentinel still means not yet loaded.
        /// </summary>
        public IEvent _trigger;
        public IGuard _guard;
        public IState _state;
        public IStateVertex _target;
        public IAction _effect;
        public IStateVertex _source;
        public IStateMachine _stateMachine;
    }
}
