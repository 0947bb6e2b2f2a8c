/*
 * Stores a sync state's integer bound, boxed as java.lang.Integer and held at the
 * MBase.UndefinedInteger sentinel until first read. getBound runs the shared guard checks, then
 * returns the cached number or loads it. The load defaults to 0 and takes the tool's value when a
 * tool object exists. setBound loads first, lets vetoChange cancel, then stores the new number.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace UML13
{
	[JavaInterfaces("1;UML13/ISyncState;")]
	public class MSyncState: MStateVertex, ISyncState
	{
		public java.lang.Integer _bound;
		
		public MSyncState(object toolObject) : base(toolObject)
		{
			_bound = MBase.UndefinedInteger;
		}
		
		public MSyncState()
		{
			_bound = MBase.UndefinedInteger;
		}
		
		public MSyncState(string name) : base(name)
		{
			_bound = MBase.UndefinedInteger;
		}

		public virtual int getBound () 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "getBound");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "getBound");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_bound") != null) 
				{
					throw new AmbiguityException("bound", getAmbiguity("_bound"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("getBound", "bound", _bound);
			}
			
			if (_bound != (java.lang.Integer) MBase.UndefinedInteger) 
			{
				return _bound.intValue();
			}
			// This default 0 is what getBoundFromTool receives as the current value when a tool
			// object is present.
			_bound = MFactory.newInteger(MFactory.newInteger(0));
			if (_toolObject != null) 
			{
				_bound = MFactory.newInteger(MFactory.getBoundFromTool(this, _bound));
			}
			return _bound.intValue();
		}

		public virtual void setBound (int bound) 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "setBound");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "setBound");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_bound") != null) 
				{
					throw new AmbiguityException("bound", getAmbiguity("_bound"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("setBound", "bound", _bound);
			}
			
			
			// Loading first gives vetoChange a real old value. On a fresh state with no tool
			// object, setBound(5) sets _bound to 0 here, vetoChange sees 0 against 5, and only
			// then is 5 stored.
			if (_bound == (java.lang.Integer) MBase.UndefinedInteger) 
			{
				getBound();
			}
			
			if (vetoChange(_bound, bound, "bound")) 
			{
				return ;
			}
			
			_bound = MFactory.newInteger(bound);
		}

	} //end of class MSyncState
}
