/*
 * Stores a binding's ordered list of argument model elements. The list is loaded lazily from an
 * undefined marker and the tool object, and each element's binding link is kept pointing back
 * here. It follows the same guard, lazy-load and tool-sync pattern as the other model classes:
 * each public member checks security, deletion and ambiguity and calls the optional monitor before
 * acting. setArguments replaces the whole list by calling removeArgument and addArgument for each
 * element.
 */
using System;
using com.ms.vjsharp.lang;
namespace UML13
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IBinding;")]
	public class MBinding : UML13.MDependency, UML13.IBinding
	{
		/// <summary>
		/// Holds UndefinedSequence until get_Arguments first runs.
		/// </summary>
		public ValdeLor.Collections.Sequence _arguments;
		/// <summary>
		/// Every constructor marks the list undefined so the first read loads it.
		/// </summary>
		public MBinding(System.Object toolObject) : base(toolObject)
		{
			{
				this._arguments = MBase.UndefinedSequence;
			}
		}

		public MBinding()
		{
			{
				this._arguments = MBase.UndefinedSequence;
			}
		}

		public MBinding(System.String name) : base(name)
		{
			{
				this._arguments = MBase.UndefinedSequence;
			}
		}

		public virtual ValdeLor.Collections.Sequence get_Arguments()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "get_Arguments");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "get_Arguments");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_arguments") != null)
			{
				throw new UML13.AmbiguityException("arguments", this.getAmbiguity("_arguments"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("get_Arguments", "arguments", this._arguments);
			}
			if (this._arguments != MBase.UndefinedSequence)
			{
				return this._arguments;
			}
			else
			{
				// The empty sequence is stored before setArguments runs, so that setter finds no
				// marker and does not call back into this getter.
				this._arguments = UML13.MFactory.newSequence();
				if (this._toolObject != null)
				{
					this.setArguments(UML13.MFactory.get_ArgumentsFromTool(this, this._arguments));
				}
				return this._arguments;
			}
		}

		public virtual void setArguments(ValdeLor.Collections.Sequence arguments)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "setArguments");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "setArguments");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_arguments") != null)
			{
				throw new UML13.AmbiguityException("arguments", this.getAmbiguity("_arguments"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("setArguments", "arguments", this._arguments);
			}
			if (this._arguments == MBase.UndefinedSequence)
			{
				this.get_Arguments();
			}
			// Null clears all arguments.
			if (arguments == null)
			{
				arguments = UML13.MFactory.newSequence();
			}
			// An equal list returns with no changes or tool calls.
			if (this._arguments.Equals((System.Object)arguments))
			{
				return ;
			}
			// Every old argument is removed before the new ones are added in order. Example: old
			// [x, y] and new [y] remove x and y, then add y back, so y's binding link is cleared
			// and set again.
			ValdeLor.Collections.Iterator oldItems = this._arguments.ToSet().Iterator();
			int removedCount = 0;
			while (oldItems.hasNext())
			{
				this.removeArgument((UML13.IModelElement)((UML13.IModelElement)oldItems.next()));
				removedCount++;
			}
			ValdeLor.Collections.Iterator newItems = arguments.Iterator();
			int addedCount = 0;
			while (newItems.hasNext())
			{
				this.addArgument((UML13.IModelElement)((UML13.IModelElement)newItems.next()));
				addedCount++;
			}
		}

		public virtual void addArgument(UML13.IModelElement argument)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "addArgument");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "addArgument");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_arguments") != null)
			{
				throw new UML13.AmbiguityException("arguments", this.getAmbiguity("_arguments"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("addArgument", "arguments", this._arguments);
			}
			// A veto aborts the add before the lazy load or any other change.
			if (this.vetoChange(this._arguments, argument, "arguments"))
			{
				return ;
			}
			if (this._arguments == MBase.UndefinedSequence)
			{
				this.get_Arguments();
			}
			// The argument is inserted before the null check, so a null still reaches Insert and
			// addArgumentInTool; only the back link is skipped.
			this._arguments.Insert(argument);
			if (argument != null)
			{
				argument.setBinding(this);
			}
			// If no tool object exists the factory is asked to create the binding in the tool, and
			// the field is read again afterwards for the tool add.
			if (this._toolObject == null)
			{
				UML13.MFactory.createBindingInTool(this);
			}
			if (this._toolObject != null)
			{
				UML13.MFactory.addArgumentInTool(this, argument);
			}
		}

		public virtual void removeArgument(UML13.IModelElement argument)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "removeArgument");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "removeArgument");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_arguments") != null)
			{
				throw new UML13.AmbiguityException("arguments", this.getAmbiguity("_arguments"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("removeArgument", "arguments", this._arguments);
			}
			if (this.vetoChange(argument, this._arguments, "arguments"))
			{
				return ;
			}
			if (this._arguments == MBase.UndefinedSequence)
			{
				this.get_Arguments();
			}
			this._arguments.Remove(argument);
			// The cast needs the concrete MModelElement class. The element's binding is cleared
			// only if it is still this binding, so an element already moved to another binding
			// keeps it.
			if (argument != null && ((UML13.MModelElement)argument)._binding == this)
			{
				argument.setBinding(null);
			}
			if (this._toolObject == null)
			{
				UML13.MFactory.createBindingInTool(this);
			}
			if (this._toolObject != null)
			{
				UML13.MFactory.removeArgumentInTool(this, argument);
			}
		}
	}
}
