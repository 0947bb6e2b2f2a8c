/*
 * Stores the operation a call event refers to. The reference is loaded lazily from the
 * UndefinedOperation marker and the tool object, and is kept in step with the operation's list of
 * occurrences. The setter runs the shared guards, the veto and the lazy load, then swaps the
 * reference, moves the occurrence link from the old operation to the new one, and updates the
 * tool.
 */
using System;
using com.ms.vjsharp.lang;
namespace UML13
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/ICallEvent;")]
	public class MCallEvent : UML13.MEvent, UML13.ICallEvent
	{
		public UML13.IOperation _operation;
		/// <summary>
		/// Every constructor marks the operation undefined so the first read loads it.
		/// </summary>
		public MCallEvent(System.Object toolObject) : base(toolObject)
		{
			{
				this._operation = MBase.UndefinedOperation;
			}
		}

		public MCallEvent()
		{
			{
				this._operation = MBase.UndefinedOperation;
			}
		}

		public MCallEvent(System.String name, System.String parameters) : base(name, parameters)
		{
			{
				this._operation = MBase.UndefinedOperation;
			}
		}

		public MCallEvent(System.String name) : base(name)
		{
			{
				this._operation = MBase.UndefinedOperation;
			}
		}

		public virtual UML13.IOperation getOperation()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "getOperation");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "getOperation");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_operation") != null)
			{
				throw new UML13.AmbiguityException("operation", this.getAmbiguity("_operation"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("getOperation", "operation", this._operation);
			}
			if (this._operation != MBase.UndefinedOperation)
			{
				return this._operation;
			}
			else
			{
				// Null is stored before setOperation runs, so setOperation finds no marker and
				// does not call this getter again.
				this._operation = null;
				if (this._toolObject != null)
				{
					this.setOperation(UML13.MFactory.getOperationFromTool(this, this._operation));
				}
				return this._operation;
			}
		}

		public virtual void setOperation(UML13.IOperation operation)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "setOperation");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "setOperation");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_operation") != null)
			{
				throw new UML13.AmbiguityException("operation", this.getAmbiguity("_operation"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("setOperation", "operation", this._operation);
			}
			if (this.vetoChange(this._operation, operation, "operation"))
			{
				return ;
			}
			if (this._operation == MBase.UndefinedOperation)
			{
				this.getOperation();
			}
			// The old operation drops this event from its occurrences and the new one adds it;
			// null on either side skips that step.
			UML13.IOperation currentOperation = this._operation;
			this._operation = operation;
			if (currentOperation != null)
			{
				currentOperation.removeOccurrence(this);
			}
			if (operation != null)
			{
				operation.addOccurrence(this);
			}
			// If there is no tool object yet, the factory is asked to create the event in the
			// tool; the field is read again before the tool update.
			if (this._toolObject == null)
			{
				UML13.MFactory.createCallEventInTool(this);
			}
			if (this._toolObject != null)
			{
				UML13.MFactory.setOperationInTool(this, this._operation);
			}
		}
	}
}
