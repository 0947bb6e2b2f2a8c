/*
 * Stores two operation references for a call action, _called and _operation. Each starts as the
 * UndefinedOperation marker, is loaded lazily from the tool object, and is kept in step with the
 * operation's list of call actions. Both setters follow the same path: guards, veto, lazy load,
 * swap the stored reference, unregister from the old operation, register with the new one, then
 * sync the tool. A non-null operation stored in either field lists this action through
 * addCallAction.
 */
using System;
using com.ms.vjsharp.lang;
namespace UML13
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/ICallAction;")]
	public class MCallAction : UML13.MAction, UML13.ICallAction
	{
		/// <summary>
		/// UndefinedOperation means not yet loaded; null means loaded with no operation.
		/// </summary>
		public UML13.IOperation _called;
		public UML13.IOperation _operation;
		/// <summary>
		/// Every constructor marks both references undefined.
		/// </summary>
		public MCallAction(System.String name) : base(name)
		{
			{
				this._called = MBase.UndefinedOperation;
				this._operation = MBase.UndefinedOperation;
			}
		}

		public MCallAction(System.Object toolObject) : base(toolObject)
		{
			{
				this._called = MBase.UndefinedOperation;
				this._operation = MBase.UndefinedOperation;
			}
		}

		public MCallAction()
		{
			{
				this._called = MBase.UndefinedOperation;
				this._operation = MBase.UndefinedOperation;
			}
		}

		public virtual UML13.IOperation getCalled()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "getCalled");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "getCalled");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_called") != null)
			{
				throw new UML13.AmbiguityException("called", this.getAmbiguity("_called"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("getCalled", "called", this._called);
			}
			if (this._called != MBase.UndefinedOperation)
			{
				return this._called;
			}
			else
			{
				// Null is stored before setCalled runs, so that setter finds no marker and does
				// not call this getter again; the tool's value then goes through setCalled, which
				// links the operation back.
				this._called = null;
				if (this._toolObject != null)
				{
					this.setCalled(UML13.MFactory.getCalledFromTool(this, this._called));
				}
				return this._called;
			}
		}

		public virtual void setCalled(UML13.IOperation called)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "setCalled");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "setCalled");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_called") != null)
			{
				throw new UML13.AmbiguityException("called", this.getAmbiguity("_called"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("setCalled", "called", this._called);
			}
			// The veto runs before the lazy load, so it may compare against the undefined marker.
			if (this.vetoChange(this._called, called, "called"))
			{
				return ;
			}
			if (this._called == MBase.UndefinedOperation)
			{
				this.getCalled();
			}
			// The old value is kept so it can be unlinked after the field points at the new
			// operation. Example: moving from operation A to B calls A.removeCallAction(this) and
			// then B.addCallAction(this).
			UML13.IOperation currentCalled = this._called;
			this._called = called;
			if (currentCalled != null)
			{
				currentCalled.removeCallAction(this);
			}
			if (called != null)
			{
				called.addCallAction(this);
			}
			// With no tool object the factory is asked to create this action in the tool;
			// _toolObject is read again before the tool update.
			if (this._toolObject == null)
			{
				UML13.MFactory.createCallActionInTool(this);
			}
			if (this._toolObject != null)
			{
				UML13.MFactory.setCalledInTool(this, this._called);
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
				// Same as getCalled: null is stored before setOperation so the lazy load ends
				// here.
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
			// Same swap as setCalled, and it uses the same removeCallAction and addCallAction
			// calls on the operation.
			UML13.IOperation currentOperation = this._operation;
			this._operation = operation;
			if (currentOperation != null)
			{
				currentOperation.removeCallAction(this);
			}
			if (operation != null)
			{
				operation.addCallAction(this);
			}
			if (this._toolObject == null)
			{
				UML13.MFactory.createCallActionInTool(this);
			}
			if (this._toolObject != null)
			{
				UML13.MFactory.setOperationInTool(this, this._operation);
			}
		}
	}
}
