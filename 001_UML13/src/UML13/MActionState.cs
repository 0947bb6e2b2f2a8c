/*
 * Adds two lazily loaded properties to a simple state: a boxed dynamic flag and an argument-list
 * expression. Each getter swaps the Undefined sentinel for a default, false or null. When a tool
 * object exists, the getter takes the tool's value instead. The setters only update this object's
 * fields, and neither calls back into the tool. The argument expression is owned by the state, so
 * replacing it disposes the previous one.
 */
namespace UML13
{
	using System;

	
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IActionState;")]public class MActionState : UML13.MSimpleState, UML13.IActionState
	{
		/// <summary>
		/// Boxed java.lang.Boolean so that MBase.UndefinedBoolean can mark a value not yet read;
		/// the sentinel is recognised by reference comparison, not by its boolean value.
		/// </summary>
		public java.lang.Boolean _isDynamic;
		public UML13.IArgListsExpression _dynamicArguments;

		public MActionState(Object toolObject) : 
				base(toolObject)
		{
			_isDynamic = UML13.MBase.UndefinedBoolean;
			_dynamicArguments = UML13.MBase.UndefinedArgListsExpression;
		} // MActionState

		public MActionState()
		{
			_isDynamic = UML13.MBase.UndefinedBoolean;
			_dynamicArguments = UML13.MBase.UndefinedArgListsExpression;
		} // MActionState
		
		public MActionState(String name) : 
				base(name)
		{
			_isDynamic = UML13.MBase.UndefinedBoolean;
			_dynamicArguments = UML13.MBase.UndefinedArgListsExpression;
		} // MActionState

		public virtual bool getIsDynamic()
		{
			if (UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getIsDynamic");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getIsDynamic");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_isDynamic") != null) 
				throw new UML13.AmbiguityException("isDynamic", getAmbiguity("_isDynamic"));

			if (UML13.MElement._monitorEnabled)
				monitor("getIsDynamic", "isDynamic", _isDynamic);

			if (_isDynamic != UML13.MBase.UndefinedBoolean)
				return _isDynamic.booleanValue();

			_isDynamic = UML13.MFactory.newBoolean(UML13.MFactory.newBoolean(false));

			// Unlike the other getters, the tool value is stored straight into the field rather
			// than passed through setIsDynamic.
			if (_toolObject != null)
				_isDynamic = UML13.MFactory.newBoolean(UML13.MFactory.getIsDynamicFromTool(this, _isDynamic));

			return _isDynamic.booleanValue();
		} // getIsDynamic

		public virtual void setIsDynamic(bool isDynamic)
		{
			if (UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setIsDynamic");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setIsDynamic");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_isDynamic") != null) 
				throw new UML13.AmbiguityException("isDynamic", getAmbiguity("_isDynamic"));

			if (UML13.MElement._monitorEnabled)
				monitor("setIsDynamic", "isDynamic", _isDynamic);

			// The sentinel is resolved before the veto check, so vetoChange sees a real boxed
			// value rather than the sentinel.
			if (_isDynamic == UML13.MBase.UndefinedBoolean)
				getIsDynamic();

			if (vetoChange(_isDynamic, isDynamic, "isDynamic"))
					return;

			// Only the local field changes; nothing here writes the flag to the tool object.
			_isDynamic = UML13.MFactory.newBoolean(isDynamic);
		} // setIsDynamic

		public virtual UML13.IArgListsExpression getDynamicArguments()
		{ 
			if (UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getDynamicArguments");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getDynamicArguments");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_dynamicArguments") != null) 
				throw new UML13.AmbiguityException("dynamicArguments", getAmbiguity("_dynamicArguments"));

			if (UML13.MElement._monitorEnabled)
				monitor("getDynamicArguments", "dynamicArguments", _dynamicArguments);

			if (_dynamicArguments != UML13.MBase.UndefinedArgListsExpression)
				return _dynamicArguments;

			// null is the default when no tool object exists. It also stops setDynamicArguments
			// from calling back into this getter, since that setter loads only while the field
			// holds the sentinel.
			_dynamicArguments = null;

			if (_toolObject != null)
				setDynamicArguments(UML13.MFactory.getDynamicArgumentsFromTool(this, _dynamicArguments));

			return _dynamicArguments;
		} // getDynamicArguments

		public virtual void setDynamicArguments(UML13.IArgListsExpression dynamicArguments)
		{
			if (UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setDynamicArguments");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setDynamicArguments");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_dynamicArguments") != null) 
				throw new UML13.AmbiguityException("dynamicArguments", getAmbiguity("_dynamicArguments"));

			if (UML13.MElement._monitorEnabled)
				monitor("setDynamicArguments", "dynamicArguments", _dynamicArguments);

			if (_dynamicArguments == UML13.MBase.UndefinedArgListsExpression)
				getDynamicArguments();

			if (vetoChange(_dynamicArguments, dynamicArguments, "dynamicArguments"))
					return;

			// The replaced expression is disposed, so a caller still holding it is left with a
			// disposed object; a null old value is skipped.
			if (_dynamicArguments != null)
				_dynamicArguments.dispose();

			_dynamicArguments = dynamicArguments;
	  } // setDynamicArguments
	} // MActionState
} // UML13
