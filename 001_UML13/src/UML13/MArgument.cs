/*
 * Models one argument with two lazily loaded links: an owned value expression and the action it is
 * passed to. Both getters replace their Undefined sentinel with null. When a tool object exists,
 * each getter loads the tool's value through the matching setter. setValue disposes the replaced
 * expression and stays local. setAction keeps the action's list of actual arguments in step and
 * mirrors the change into the tool. Every accessor first runs the shared guard chain of security,
 * deletion, ambiguity and monitoring checks.
 */
namespace UML13
{
	using System;



	
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IArgument;")]public class MArgument : UML13.MModelElement, UML13.IArgument
	{
		/// <summary>
		/// Both fields start as their Undefined sentinels, which the getters use to tell a value
		/// not yet read apart from a real null.
		/// </summary>
		public UML13.IExpression _value;
		public UML13.IAction _action;

		public MArgument(String name) : 
				base(name)
		{
			_value = UML13.MBase.UndefinedExpression;
			_action = UML13.MBase.UndefinedAction;
		} // MArgument
		
		public MArgument(Object toolObject) : 
				base(toolObject)
		{
			_value = UML13.MBase.UndefinedExpression;
			_action = UML13.MBase.UndefinedAction;
		} // MArgument

		public MArgument()
		{
			_value = UML13.MBase.UndefinedExpression;
			_action = UML13.MBase.UndefinedAction;
		} // MArgument

		public virtual UML13.IExpression get_Value()
		{ 
			if (UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "get_Value");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "get_Value");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_value") != null) 
				throw new UML13.AmbiguityException("value", getAmbiguity("_value"));

			if (UML13.MElement._monitorEnabled)
				monitor("get_Value", "value", _value);

			if (_value != UML13.MBase.UndefinedExpression)
				return _value;

			// Setting null first matters: setValue calls get_Value while the field still holds the
			// sentinel, so the load would otherwise recurse.
			_value = null;

			if (_toolObject != null)
				setValue(UML13.MFactory.get_ValueFromTool(this, _value));

			return _value;
		} // get_Value

		public virtual void setValue(UML13.IExpression value)
		{
			if (UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setValue");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setValue");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_value") != null) 
				throw new UML13.AmbiguityException("value", getAmbiguity("_value"));

			if (UML13.MElement._monitorEnabled)
				monitor("setValue", "value", _value);

			if (_value == UML13.MBase.UndefinedExpression)
				get_Value();

			// Here the sentinel is resolved before the veto check, the reverse of the order in
			// setAction below.
			if (vetoChange(_value, value, "value"))
					return;

			// The previous expression is disposed, so the argument owns its value, and a caller
			// still holding the old one has a disposed object.
			if (_value != null)
				_value.dispose();

			// No tool call follows, so a new value stays on this object only.
			_value = value;
	  } // setValue

		public virtual UML13.IAction getAction()
		{ 
			if (UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getAction");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getAction");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_action") != null) 
				throw new UML13.AmbiguityException("action", getAmbiguity("_action"));

			if (UML13.MElement._monitorEnabled)
				monitor("getAction", "action", _action);

			if (_action != UML13.MBase.UndefinedAction)
				return _action;

			_action = null;

			if (_toolObject != null)
				setAction(UML13.MFactory.getActionFromTool(this, _action));

			return _action;
		} // getAction

		public virtual void setAction(UML13.IAction action)
		{
			if (UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setAction");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setAction");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_action") != null) 
				throw new UML13.AmbiguityException("action", getAmbiguity("_action"));

			if (UML13.MElement._monitorEnabled)
				monitor("setAction", "action", _action);

			if (vetoChange(_action, action, "action"))
					return;

			// Resolving the sentinel makes oldAction below either null or a real action.
			if (_action == UML13.MBase.UndefinedAction)
				getAction();

			UML13.IAction oldAction = _action;

			_action = action;

			// Both sides are updated: the old action drops this argument from its actual arguments
			// and the new action adds it.
			if (oldAction != null)
				oldAction.removeActualArgument(this);

			if(action != null)
				action.addActualArgument(this);

			// These are separate checks, not an if/else: if creating the tool-side argument leaves
			// a tool object, the new action is written to it in the same call.
			if (_toolObject == null)
				UML13.MFactory.createArgumentInTool(this);

			if (_toolObject != null)
				UML13.MFactory.setActionInTool(this, _action);
	  } // setAction
	} // MArgument
} // UML13
