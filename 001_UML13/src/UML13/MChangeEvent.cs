/*
 * Stores the boolean expression of a change event, loaded lazily from the
 * UndefinedBooleanExpression marker and the tool object. The getter stores null and then applies
 * the tool's value through the setter. The setter runs the shared guards, loads the current value,
 * asks for a veto, and disposes the old expression before storing the new one. Unlike the
 * operation references in the other files, this setter makes no tool call.
 */
using System;
using com.ms.vjsharp.lang;
namespace UML13
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IChangeEvent;")]
	public class MChangeEvent : UML13.MEvent, UML13.IChangeEvent
	{
		/// <summary>
		/// UndefinedBooleanExpression means not yet loaded; null means no expression.
		/// </summary>
		public UML13.IBooleanExpression _changeExpression;
		public MChangeEvent(System.Object toolObject) : base(toolObject)
		{
			{
				this._changeExpression = MBase.UndefinedBooleanExpression;
			}
		}

		public MChangeEvent()
		{
			{
				this._changeExpression = MBase.UndefinedBooleanExpression;
			}
		}

		public MChangeEvent(System.String name, System.String parameters) : base(name, parameters)
		{
			{
				this._changeExpression = MBase.UndefinedBooleanExpression;
			}
		}

		public MChangeEvent(System.String name) : base(name)
		{
			{
				this._changeExpression = MBase.UndefinedBooleanExpression;
			}
		}

		public virtual UML13.IBooleanExpression getChangeExpression()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "getChangeExpression");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "getChangeExpression");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_changeExpression") != null)
			{
				throw new UML13.AmbiguityException("changeExpression", this.getAmbiguity("_changeExpression"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("getChangeExpression", "changeExpression", this._changeExpression);
			}
			if (this._changeExpression != MBase.UndefinedBooleanExpression)
			{
				return this._changeExpression;
			}
			else
			{
				// Null is stored first so setChangeExpression does not call this getter again.
				this._changeExpression = null;
				if (this._toolObject != null)
				{
					this.setChangeExpression(UML13.MFactory.getChangeExpressionFromTool(this, this._changeExpression));
				}
				return this._changeExpression;
			}
		}

		public virtual void setChangeExpression(UML13.IBooleanExpression changeExpression)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "setChangeExpression");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "setChangeExpression");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_changeExpression") != null)
			{
				throw new UML13.AmbiguityException("changeExpression", this.getAmbiguity("_changeExpression"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("setChangeExpression", "changeExpression", this._changeExpression);
			}
			// Loading first lets the veto and the dispose below see the real current expression
			// rather than the marker.
			if (this._changeExpression == MBase.UndefinedBooleanExpression)
			{
				this.getChangeExpression();
			}
			// Both values are cast to IDataType for the veto. Null casts through, but a non-null
			// object that does not implement IDataType throws an InvalidCastException.
			if (this.vetoChange((UML13.IDataType)this._changeExpression, (UML13.IDataType)changeExpression, "changeExpression"))
			{
				return ;
			}
			// The replaced expression is disposed, so this event owns the expression it holds.
			if (this._changeExpression != null)
			{
				this._changeExpression.dispose();
			}
			this._changeExpression = changeExpression;
		}
	}
}
