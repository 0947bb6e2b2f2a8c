/*
 * Holds a state's link to a state machine, which starts at the MBase.UndefinedStateMachine
 * sentinel. getSubmachine runs the shared security, deletion, ambiguity and monitor checks. It
 * then returns the cached link, or fetches it once from the tool object through setSubmachine.
 * setSubmachine may be vetoed. Otherwise it swaps the link, moves this state from the old
 * machine's submachine-state list to the new one's, and writes the link to the tool, asking for a
 * tool-side object first if there is none.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace UML13
{
	[JavaInterfaces("1;UML13/ISubmachineState;")]
	public class MSubmachineState: MCompositeState, ISubmachineState
	{
		public IStateMachine _submachine;
		
		public MSubmachineState(object toolObject) : base(toolObject)
		{
			_submachine = (UML13.IStateMachine) MBase.UndefinedStateMachine;
		}
		
		public MSubmachineState() 
		{
			_submachine = (UML13.IStateMachine) MBase.UndefinedStateMachine;
		}
		
		public MSubmachineState(string name) : base(name)
		{
			_submachine = (UML13.IStateMachine) MBase.UndefinedStateMachine;
		}

		public virtual UML13.IStateMachine getSubmachine () 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "getSubmachine");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "getSubmachine");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_submachine") != null) 
				{
					throw new AmbiguityException("submachine", getAmbiguity("_submachine"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("getSubmachine", "submachine", _submachine);
			}
			
			if (_submachine != (UML13.IStateMachine) MBase.UndefinedStateMachine) 
			{
				return _submachine;
			}
			// Null is stored before setSubmachine runs, so that call finds no sentinel. It
			// therefore neither calls back into this getter nor tries to detach this state from a
			// previous machine.
			_submachine = null;
			if (_toolObject != null) 
			{
				setSubmachine(MFactory.getSubmachineFromTool(this, _submachine));
			}
			return _submachine;
		}

		public virtual void setSubmachine (UML13.IStateMachine submachine) 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "setSubmachine");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "setSubmachine");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_submachine") != null) 
				{
					throw new AmbiguityException("submachine", getAmbiguity("_submachine"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("setSubmachine", "submachine", _submachine);
			}
			
			
			// A veto returns before the current link is loaded or anything changes.
			if (vetoChange(_submachine, submachine, "submachine")) 
			{
				return ;
			}
			
			if (_submachine == (UML13.IStateMachine) MBase.UndefinedStateMachine) 
			{
				getSubmachine();
			}
			UML13.IStateMachine old = _submachine;
			_submachine = submachine;
			
			// Both ends are updated so the machines' lists match this state's link. A null on
			// either side skips that call.
			if (old != null) 
			{
				old.removeSubmachineState(this);
			}
			
			if (submachine != null) 
			{
				submachine.addSubmachineState(this);
			}
			
			if (_toolObject == null) 
			{
				MFactory.createSubmachineStateInTool(this);
			}
			
			if (_toolObject != null) 
			{
				MFactory.setSubmachineInTool(this, _submachine);
			}
		}

	} //end of class MSubmachineState
}
