/*
 * Models a classifier tied to a set of states, loading both the type and the states lazily from an
 * attached tool object and keeping each association's opposite end in step. Every accessor runs
 * the same guards in order: a security check when debug security is on, a deletion check, an
 * ambiguity check, then optional monitoring. Fields start as sentinel undefined values. The first
 * get replaces the sentinel and, when a tool object exists, pushes the tool's value through the
 * matching setter. Each mutator updates the local field, then the opposite end, then the tool-side
 * counterpart.
 */
using System;
using ValdeLor.Collections;

namespace UML13
{
	public class MClassifierInState : MClassifier, IClassifierInState
	{
		/// <summary>
		/// Holds MBase.UndefinedSet until first read; getters compare by reference against that
		/// sentinel to decide whether to load.
		/// </summary>
		public ValdeLor.Collections.Set _inStates;
		public IClassifier _type;

		public MClassifierInState(object toolObject) : base(toolObject)
		{
			// Each constructor starts from the sentinels, so nothing is fetched from the tool
			// until a getter runs.
			_inStates = MBase.UndefinedSet;
			_type = MBase.UndefinedClassifier;
		}

		public MClassifierInState() : base()
		{
			_inStates = MBase.UndefinedSet;
			_type = MBase.UndefinedClassifier;
		}

		public MClassifierInState(String name) : base(name)
		{
			_inStates = MBase.UndefinedSet;
			_type = MBase.UndefinedClassifier;
		}

		public virtual ValdeLor.Collections.Set getInStates()
		{
			if (MElement._debugSecurityEnabled &&  !MBase._winSecurityMgr.getIsAccessible ())
				throw  new WinSecurityException(this.GetType().FullName, "getInStates");
			if (_isDeleted)
				throw  new WinDeletionException(this.GetType().FullName, "getInStates");
			if (MElement._ambiguityEnabled && getAmbiguity ("_inStates") != null )
				throw  new AmbiguityException ("inStates" , getAmbiguity ("_inStates"));
			if(MElement._monitorEnabled)
				monitor("getInStates","inStates", _inStates);
			if(_inStates != MBase.UndefinedSet)
				return _inStates;
			// The field is replaced before setInStates runs, so setInStates no longer sees the
			// sentinel and does not call back into getInStates.
			_inStates  = MFactory.newSet();
			if(_toolObject != null)
				setInStates(MFactory.getInStatesFromTool(this,_inStates));
			return _inStates;
		}

		public virtual void setInStates(ValdeLor.Collections.Set inStates)
		{
			if (MElement._debugSecurityEnabled &&  !MBase._winSecurityMgr.getIsAccessible ())
				throw  new WinSecurityException(this.GetType().FullName, "setInStates");
			if (_isDeleted)
				throw  new WinDeletionException(this.GetType().FullName, "setInStates");
			if (MElement._ambiguityEnabled && getAmbiguity ("_inStates") != null )
				throw  new AmbiguityException ("inStates" , getAmbiguity ("_inStates"));
			if(MElement._monitorEnabled)
				monitor("setInStates","inStates", _inStates);

			// Loads the current set first, so the diff below compares against real contents rather
			// than the sentinel.
			if(_inStates == MBase.UndefinedSet)
				getInStates();
			// A null argument counts as an empty set, so every current state is removed.
			if(inStates==null)
				inStates = MFactory.newSet();

			// Example: current {A,B} and new {B,C} give removed {A} and added {C}; B is left
			// untouched. Each change goes through removeInState or addInState, so the opposite
			// ends and the tool are updated too.
			ValdeLor.Collections.Set removed = _inStates.Minus(inStates);
			ValdeLor.Collections.Iterator it1 = removed.Iterator();
			while(it1.hasNext())
				removeInState((IState) it1.next());

			ValdeLor.Collections.Set added = inStates.Minus(_inStates);
			ValdeLor.Collections.Iterator it2 = added.Iterator();
			while(it2.hasNext())
				addInState((IState)it2.next());
		}

		public virtual void addInState(IState inState)
		{
			if (MElement._debugSecurityEnabled &&  !MBase._winSecurityMgr.getIsAccessible ())
				throw  new WinSecurityException(this.GetType().FullName, "addInState");
			if (_isDeleted)
				throw  new WinDeletionException(this.GetType().FullName, "addInState");
			if (MElement._ambiguityEnabled && getAmbiguity ("_inStates") != null )
				throw  new AmbiguityException ("inStates" , getAmbiguity ("_inStates"));
			if(MElement._monitorEnabled)
				monitor("addInState","inStates", _inStates);
			// When vetoChange returns true, the method returns with nothing changed.
			if(vetoChange(_inStates,inState,"inStates"))
				return;
			if(_inStates == MBase.UndefinedSet)
				getInStates();
			// A null state is still inserted into the set, but no back-reference is made for it.
			_inStates.Insert(inState);
			if(inState != null)
				inState.addClassifierInState(this);
			// Creates the tool counterpart if none exists; the change is sent to the tool only if
			// a tool object is present afterwards.
			if(_toolObject == null)
				MFactory.createClassifierInStateInTool(this);
			if(_toolObject != null)
				MFactory.addInStateInTool(this,inState);
		}

		public virtual void removeInState(IState inState)
		{
			if (MElement._debugSecurityEnabled &&  !MBase._winSecurityMgr.getIsAccessible ())
				throw  new WinSecurityException(this.GetType().FullName, "removeInState");
			if (_isDeleted)
				throw  new WinDeletionException(this.GetType().FullName, "removeInState");
			if (MElement._ambiguityEnabled && getAmbiguity ("_inStates") != null )
				throw  new AmbiguityException ("inStates" , getAmbiguity ("_inStates"));
			if(MElement._monitorEnabled)
				monitor("removeInState","inStates", _inStates);
			if(vetoChange(inState,_inStates,"inStates"))
				return;
			if(_inStates == MBase.UndefinedSet)
				getInStates();
			_inStates.Remove(inState);
			if(inState != null)
				inState.removeClassifierInState(this);
			if(_toolObject == null)
				MFactory.createClassifierInStateInTool(this);
			if(_toolObject != null)
				MFactory.removeInStateInTool(this,inState);
		}

		public virtual IClassifier getType()
		{
			if (MElement._debugSecurityEnabled &&  !MBase._winSecurityMgr.getIsAccessible ())
				throw  new WinSecurityException(this.GetType().FullName, "getType");
			if (_isDeleted)
				throw  new WinDeletionException(this.GetType().FullName, "getType");
			if (MElement._ambiguityEnabled && getAmbiguity ("_type") != null )
				throw  new AmbiguityException ("type" , getAmbiguity ("_type"));
			if(MElement._monitorEnabled)
				monitor("getType","type", _type);
			if(_type != MBase.UndefinedClassifier)
				return _type;
			// Null marks the type as loaded and is the result when there is no tool object. As in
			// getInStates, it stops setType from calling back here.
			_type = null;
			if(_toolObject != null)
				setType(MFactory.getTypeFromTool((IClassifierInState)this,_type));
			return _type;
		}

		public virtual void setType(IClassifier type)
		{
			if (MElement._debugSecurityEnabled &&  !MBase._winSecurityMgr.getIsAccessible ())
				throw  new WinSecurityException(this.GetType().FullName, "setType");
			if (_isDeleted)
				throw  new WinDeletionException(this.GetType().FullName, "setType");
			if (MElement._ambiguityEnabled && getAmbiguity ("_type") != null )
				throw  new AmbiguityException ("type" , getAmbiguity ("_type"));
			if(MElement._monitorEnabled)
				monitor("setType","type", _type);
			if(vetoChange(_type,type,"type"))
				return;
			if(_type == MBase.UndefinedClassifier)
				getType();
			// The old type is detached before the new one is attached, so setting the same type
			// removes it and then re-adds it.
			IClassifier old = _type;
			_type = type;
			if(old != null)
				old.removeClassifierInState(this);
			if(type != null)
				type.addClassifierInState(this);
			if(_toolObject == null)
				MFactory.createClassifierInStateInTool(this);
			if(_toolObject != null)
				MFactory.setTypeInTool((IClassifierInState)this,_type);
		}
	}
}
