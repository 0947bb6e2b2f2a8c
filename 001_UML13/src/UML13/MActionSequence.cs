/*
 * Keeps the ordered list of actions for an action sequence, loaded lazily and kept in step with
 * each action's back-reference and with the external tool model. getActions swaps the sentinel for
 * an empty sequence, then fills it through setActions from the tool. setActions rebuilds the list
 * by removing everything and re-adding the new items through removeAction and addAction. Those two
 * methods set or clear the back-link and report the change to the tool. All four members run the
 * same guard chain before touching the field.
 */
namespace UML13
{
	using System;
	using ValdeLor.Collections;

#region MActionSequence
	
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IActionSequence;")]public class MActionSequence : UML13.MAction, UML13.IActionSequence
	{
		/// <summary>
		/// Holds MBase.UndefinedSequence until the first read, when getActions replaces it with a
		/// real sequence.
		/// </summary>
		public ValdeLor.Collections.Sequence _actions;

		public MActionSequence(String name) : 
				base(name)
		{
			_actions = UML13.MBase.UndefinedSequence;
		} // MActionSequence
		
		public MActionSequence(Object toolObject) : 
				base(toolObject)
		{
			_actions = UML13.MBase.UndefinedSequence;
		} // MActionSequence

		public MActionSequence()
		{
			_actions = UML13.MBase.UndefinedSequence;
		} // MActionSequence

		public virtual ValdeLor.Collections.Sequence getActions()
		{ 
			if(UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getActions");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getActions");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_actions") != null) 
				throw new UML13.AmbiguityException("actions", getAmbiguity("_actions"));

			if (UML13.MElement._monitorEnabled)
				monitor("getActions", "actions", _actions);

			if (_actions != UML13.MBase.UndefinedSequence)
				return _actions;

			_actions = UML13.MFactory.newSequence();

			// Loading goes through setActions, so each action from the tool is added with
			// addAction, which also sets its back-link and passes it to addActionInTool.
			if (_toolObject != null)
				setActions(UML13.MFactory.getActionsFromTool(this, _actions));

			return _actions;
		} // getActions

		public virtual void setActions(ValdeLor.Collections.Sequence actions)
		{
			if (UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setActions");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setActions");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_actions") != null) 
				throw new UML13.AmbiguityException("actions", getAmbiguity("_actions"));

			if (UML13.MElement._monitorEnabled)
				monitor("setActions", "actions", _actions);

			if (_actions == UML13.MBase.UndefinedSequence)
				getActions();

			// A null argument is treated as an empty sequence, so setActions(null) removes every
			// action.
			if (actions == null)
				actions = UML13.MFactory.newSequence();

			// An equal list returns early, skipping the remove-and-add cycle and its tool calls.
			if (_actions.Equals(actions))
				return;

			// Every current action is removed, not just those missing from the new list: with [a,
			// b] becoming [b, c], a and b are removed and then b and c are added, giving [b, c].
			// The loop walks the Set from ToSet while removeAction takes items out of _actions.
			ValdeLor.Collections.Set minusSet = _actions.ToSet();
			ValdeLor.Collections.Iterator it = minusSet.Iterator();

			while (it.hasNext())
				removeAction((UML13.IAction) it.next());

			// Items are re-added in the argument's order, so the resulting sequence follows that
			// order.
			ValdeLor.Collections.Sequence minusSeq = actions;
			ValdeLor.Collections.Iterator it2 = minusSeq.Iterator();

			while (it2.hasNext())
				addAction((UML13.IAction) it2.next());
		} // setActions

		public virtual void addAction(UML13.IAction action)
		{
			if (UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addAction");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addAction");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_actions") != null) 
				throw new UML13.AmbiguityException("actions", getAmbiguity("_actions"));

			if (UML13.MElement._monitorEnabled)
				monitor("addAction", "actions", _actions);

			if (vetoChange(_actions, action, "actions"))
					return;

			if (_actions == UML13.MBase.UndefinedSequence)
				getActions();

			// A null action is still inserted; only the back-link call below is skipped for it.
			_actions.Insert(action);

			if(action != null)
				action.setActionSequence(this);

			if(_toolObject == null)
				UML13.MFactory.createActionSequenceInTool(this);

			if(_toolObject != null)
				UML13.MFactory.addActionInTool(this, action);
	  } // addAction

		public virtual void removeAction(UML13.IAction action)
		{
			if (UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeAction");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeAction");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_actions") != null) 
				throw new UML13.AmbiguityException("actions", getAmbiguity("_actions"));

			if (UML13.MElement._monitorEnabled)
				monitor("removeAction", "actions", _actions);

			if (vetoChange(action, _actions, "actions"))
					return;

			if (_actions == UML13.MBase.UndefinedSequence)
				getActions();

			_actions.Remove(action);

			// The back-link is cleared only when it still points here, so an action already moved
			// to another sequence keeps its new owner; the cast means the argument must be an
			// MAction.
			if (action != null && ((UML13.MAction)action)._actionSequence == this)
				action.setActionSequence(null);

			// Even a removal creates the tool-side sequence when none exists yet, before reporting
			// the removal to it.
			if(_toolObject == null)
				UML13.MFactory.createActionSequenceInTool(this);

			if(_toolObject != null)
				UML13.MFactory.removeActionInTool(this, action);
	  } // removeAction
#endregion
	} // MActionSequence
} // UML13
