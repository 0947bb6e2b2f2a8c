/*
 * Keeps a node's set of resident components in step with each component's deployment locations and
 * with an external tool object. The residents set starts as the MBase.UndefinedSet marker.
 * getResidents replaces it with an empty set and, when a tool object exists, loads the tool's
 * residents through setResidents, which removes what is gone and adds what is new one element at a
 * time. Every accessor runs the security, deletion, ambiguity and monitoring checks in that order
 * before touching the set. Each add or remove creates the node in the tool if needed and then
 * mirrors the change there.
 */
using System;
using System.Collections.Generic;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using ValdeLor.Collections;

namespace UML13
{
	[JavaInterfaces("1;UML13/INode;")]
	public class MNode : MClassifier, INode
	{
		/// <summary>
		/// Holds MBase.UndefinedSet until the first read or change loads it.
		/// </summary>
		public Set _residents;
		
		public MNode(Object toolObject) : base(toolObject)
		{
			this._residents = MBase.UndefinedSet;
		}
		
		public MNode() : base()
		{
			this._residents = MBase.UndefinedSet;
		}
		
		public MNode(String name) : base(name)
		{
			this._residents = MBase.UndefinedSet;
		}
		
		public virtual Set getResidents()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getResidents");
			}
			
			if (this._isDeleted)
			{
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getResidents");
			}
			
			if (MElement._ambiguityEnabled && this.getAmbiguity("_residents") != null)
			{
				throw new AmbiguityException("residents", this.getAmbiguity("_residents"));
			}
			
			if (MElement._monitorEnabled)
			{
				this.monitor("getResidents", "residents", this._residents);
			}
			
			if (this._residents != MBase.UndefinedSet)
			{
				return this._residents;
			}
			
			// Assigned before setResidents is called, so that setter sees a loaded set and does
			// not call back here. The cast to INode picks the node form of the MFactory call.
			this._residents = MFactory.newSet();
			
			if (this._toolObject != null)
			{
				this.setResidents(MFactory.getResidentsFromTool((INode) this, this._residents));
			}
			
			return this._residents;
		}
		
		public virtual void setResidents(Set residents)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setResidents");
			}
			
			if (this._isDeleted)
			{
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setResidents");
			}
			
			if (MElement._ambiguityEnabled && this.getAmbiguity("_residents") != null)
			{
				throw new AmbiguityException("residents", this.getAmbiguity("_residents"));
			}
			
			if (MElement._monitorEnabled)
			{
				this.monitor("setResidents", "residents", this._residents);
			}
			
			// Loading first makes the diff below run on real contents rather than the marker.
			if (this._residents == MBase.UndefinedSet)
			{
				this.getResidents();
			}
			
			// A null argument is treated as an empty set, which removes every resident.
			if (residents == null)
			{
				residents = MFactory.newSet();
			}
			
			// Old members are removed before the new set is diffed against the updated field. For
			// example, current {A,B} with new {B,C} removes A and then adds C.
			Set _old = this._residents.Minus(residents);
			
			Iterator oldIterator = ((Collection) _old).Iterator();
			int oldCount = 0;
			for (; oldIterator.hasNext(); 
				oldCount++)
			{
				this.removeResident((IComponent) oldIterator.next());
			}
			
			Set _new = residents.Minus(this._residents);
			
			Iterator newIterator = ((Collection) _new).Iterator();
			int newCount = 0;
			for (; newIterator.hasNext(); newCount++)
			{
				this.addResident((IComponent) newIterator.next());
			}
		}
		
		public virtual void addResident(IComponent resident)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addResident");
			}
			
			if (this._isDeleted)
			{
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addResident");
			}
			
			if (MElement._ambiguityEnabled && this.getAmbiguity("_residents") != null)
			{
				throw new AmbiguityException("residents", this.getAmbiguity("_residents"));
			}
			
			if (MElement._monitorEnabled)
			{
				this.monitor("addResident", "residents", this._residents);
			}
			
			// A vetoed change returns before the lazy load or any link is touched.
			if (this.vetoChange(this._residents, (IElement) resident, "residents"))
			{
				return ;
			}
			
			if (this._residents == MBase.UndefinedSet)
			{
				this.getResidents();
			}
			
			this._residents.Insert(resident);
			
			// Links the component back to this node as one of its deployment locations. A null
			// resident is inserted without a link.
			if (resident != null)
			{
				resident.addDeploymentLocation(this);
			}
			
			if (this._toolObject == null)
			{
				MFactory.createNodeInTool(this);
			}
			
			if (this._toolObject != null)
			{
				MFactory.addResidentInTool((INode) this, resident);
			}
		}
		
		public virtual void removeResident(IComponent resident)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeResident");
			}
			
			if (this._isDeleted)
			{
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeResident");
			}
			
			if (MElement._ambiguityEnabled && this.getAmbiguity("_residents") != null)
			{
				throw new AmbiguityException("residents", this.getAmbiguity("_residents"));
			}
			
			if (MElement._monitorEnabled)
			{
				this.monitor("removeResident", "residents", this._residents);
			}
			
			if (this.vetoChange((IElement) resident, this._residents, "residents"))
			{
				return ;
			}
			
			if (this._residents == MBase.UndefinedSet)
			{
				this.getResidents();
			}
				
			this._residents.Remove(resident);
			
			// The deployment location is removed for any non-null resident, without first checking
			// where its links point.
			if (resident != null)
			{
				resident.removeDeploymentLocation(this);
			}
			
			if (this._toolObject == null)
			{
				MFactory.createNodeInTool(this);
			}
			
			if (this._toolObject != null)
			{
				MFactory.removeResidentInTool((INode) this, resident);
			}
		}
	}
}
