/*
 * Keeps the time expression that triggers a time event. The expression is loaded lazily from the
 * tool object on first read and is otherwise null. setWhen loads any undefined value, offers the
 * change to vetoChange, then disposes the expression it held before storing the new one, so the
 * event owns its expression. setWhen sends nothing to the tool.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace UML13
{
	[JavaInterfaces("1;UML13/ITimeEvent;")]
	public class MTimeEvent: MEvent, ITimeEvent
	{
		public ITimeExpression _when;
		
		public MTimeEvent(object toolObject) : base(toolObject)
		{
			_when = (UML13.ITimeExpression) MBase.UndefinedTimeExpression;
		}
		
		public MTimeEvent() 
		{
			_when = (UML13.ITimeExpression) MBase.UndefinedTimeExpression;
		}
		
		public MTimeEvent(string name, string parameters) : base(name, parameters)
		{
			_when = (UML13.ITimeExpression) MBase.UndefinedTimeExpression;
		}
		
		public MTimeEvent(string name) : base(name)
		{
			_when = (UML13.ITimeExpression) MBase.UndefinedTimeExpression;
		}

		public virtual UML13.ITimeExpression getWhen () 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "getWhen");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "getWhen");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_when") != null) 
				{
					throw new AmbiguityException("when", getAmbiguity("_when"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("getWhen", "when", _when);
			}
			
			if (_when != (UML13.ITimeExpression) MBase.UndefinedTimeExpression) 
			{
				return _when;
			}
			// Null is set before calling setWhen, so that call neither reloads nor disposes
			// anything. The tool's expression then becomes the held value.
			_when = null;
			if (_toolObject != null) 
			{
				setWhen(MFactory.getWhenFromTool(this, _when));
			}
			return _when;
		}

		public virtual void setWhen (UML13.ITimeExpression when) 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "setWhen");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "setWhen");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_when") != null) 
				{
					throw new AmbiguityException("when", getAmbiguity("_when"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("setWhen", "when", _when);
			}
			
			
			if (_when == (UML13.ITimeExpression) MBase.UndefinedTimeExpression) 
			{
				getWhen();
			}
			
			if (vetoChange((UML13.IDataType) _when, (UML13.IDataType) when, "when")) 
			{
				return ;
			}
			
			// Disposal happens only after the veto check passes, so a vetoed change leaves the old
			// expression in place.
			if (_when != null) 
			{
				_when.dispose();
			}
			_when = when;
		}

	} //end of class MTimeEvent
}
