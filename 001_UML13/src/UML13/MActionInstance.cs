/*
 * Holds one lazily loaded link from an action instance to the instance it belongs to, and keeps
 * that link in step on both sides and in the external tool model. getInstance resolves the
 * Undefined sentinel on first read, taking the tool's value when a tool object exists. setInstance
 * detaches the old instance, attaches the new one, then mirrors the change into the tool. Both
 * accessors first run the same guard chain: debug security, deletion, ambiguity, then optional
 * monitoring.
 */
namespace UML13
{
	using System;
	using ValdeLor.Collections;

	
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IActionInstance;")]public class MActionInstance : UML13.MModelElement, UML13.IActionInstance
	{
		/// <summary>
		/// Starts as MBase.UndefinedInstance, meaning not yet read; after the first getInstance it
		/// holds null or a real instance.
		/// </summary>
		public UML13.IInstance _instance;

		public MActionInstance(String name) : 
				base(name)
		{
			_instance = UML13.MBase.UndefinedInstance;
		} // MActionInstance
		
		public MActionInstance(Object toolObject) : 
				base(toolObject)
		{
			_instance = UML13.MBase.UndefinedInstance;
		} // MActionInstance

		public MActionInstance()
		{
			_instance = UML13.MBase.UndefinedInstance;
		} // MActionInstance

		public virtual UML13.IInstance getInstance()
		{ 
			if (UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getInstance");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getInstance");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_instance") != null) 
				throw new UML13.AmbiguityException("instance", getAmbiguity("_instance"));

			if (UML13.MElement._monitorEnabled)
				monitor("getInstance", "instance", _instance);

			if (_instance != UML13.MBase.UndefinedInstance)
				return _instance;

			// Clearing to null before asking the tool matters: setInstance calls getInstance while
			// the field still holds the sentinel, so leaving it there would recurse without end.
			_instance = null;

			if (_toolObject != null)
				setInstance(UML13.MFactory.getInstanceFromTool(this, _instance));

			return _instance;
		} // getInstance

		public virtual void setInstance(UML13.IInstance instance)
		{
			if (UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setInstance");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setInstance");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_instance") != null) 
				throw new UML13.AmbiguityException("instance", getAmbiguity("_instance"));

			if (UML13.MElement._monitorEnabled)
				monitor("setInstance", "instance", _instance);

			if (vetoChange(_instance, instance, "instance"))
					return;

			// Resolving the sentinel here makes oldInstance below either null or a real instance,
			// never the sentinel.
			if (_instance == UML13.MBase.UndefinedInstance)
				getInstance();

			UML13.IInstance oldInstance = _instance;

			_instance = instance;

			// Both ends are updated: the old instance drops this action instance and the new one
			// lists it, so navigation from either side agrees.
			if (oldInstance != null)
				oldInstance.removeActionInstance(this);

			if(instance != null)
				instance.addActionInstance(this);

			// These are two separate checks rather than an if/else, so if the create call leaves a
			// tool object in place, the new value is written to the tool in the same call.
			if (_toolObject == null)
				UML13.MFactory.createActionInstanceInTool(this);

			if (_toolObject != null)
				UML13.MFactory.setInstanceInTool(this, _instance);
	  } // setInstance
	} // MActionInstance
} // UML13
