/*
 * Keeps a namespace's set of owned model elements in step with the elements' own namespace links
 * and with an external tool object. The set starts as the MBase.UndefinedSet marker and is filled
 * on first read. getOwnedElements makes an empty set and, when a tool object exists, passes the
 * tool's elements to setOwnedElements, which diffs them against the current set and calls
 * removeOwnedElement and addOwnedElement one by one. Each accessor first runs the same guards in
 * order: security, deletion, ambiguity, then monitoring. Each add or remove ends by making sure
 * the tool holds a matching namespace and applying the change there.
 */
using System;
using System.Collections.Generic;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using ValdeLor.Collections;

namespace UML13 {
	[JavaInterfaces("1;UML13/INamespace;")]
	public class MNamespace : MModelElement, INamespace
	{
		/// <summary>
		/// Holds MBase.UndefinedSet until the first read or change loads it.
		/// </summary>
		public Set _ownedElements;
		
		public MNamespace(String name) : base(name)
		{
			this._ownedElements = MBase.UndefinedSet;
		}
		
		public MNamespace(Object toolObject) : base(toolObject)
		{
			this._ownedElements = MBase.UndefinedSet;
		}
		
		public MNamespace() : base()
		{
			this._ownedElements = MBase.UndefinedSet;
		}

		public virtual Set getOwnedElements()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getOwnedElements");
			}
			
			if (this._isDeleted)
			{
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getOwnedElements");
			}
			
			if (MElement._ambiguityEnabled && this.getAmbiguity("_ownedElements") != null)
			{
				throw new AmbiguityException("ownedElements", this.getAmbiguity("_ownedElements"));
			}
			
			if (MElement._monitorEnabled)
			{
				this.monitor("getOwnedElements", "ownedElements", this._ownedElements);
			}
			
			if (this._ownedElements != MBase.UndefinedSet)
			{
				return this._ownedElements;
			}
			
			// The field is assigned before setOwnedElements runs, so that setter's undefined check
			// does not call back into this method.
			this._ownedElements = MFactory.newSet();
			
			if (this._toolObject != null)
			{
				this.setOwnedElements(MFactory.getOwnedElementsFromTool(this, this._ownedElements));
			}
			
			return this._ownedElements;
		}
		
		public virtual void setOwnedElements(Set ownedElements)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setOwnedElements");
			}
			
			if (this._isDeleted)
			{
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setOwnedElements");
			}
			
			if (MElement._ambiguityEnabled && this.getAmbiguity("_ownedElements") != null)
			{
				throw new AmbiguityException("ownedElements", this.getAmbiguity("_ownedElements"));
			}
			
			if (MElement._monitorEnabled)
			{
				this.monitor("setOwnedElements", "ownedElements", this._ownedElements);
			}
			
			// Loads the set first so the diff below runs against real contents rather than the
			// marker.
			if (this._ownedElements == MBase.UndefinedSet)
			{
				this.getOwnedElements();
			}
			
			// A null argument is treated as an empty set, which removes every owned element.
			if (ownedElements == null)
			{
				ownedElements = MFactory.newSet();
			}
			
			// Removals use the set as it was, and the additions below are computed after them
			// against the updated field. For example, current {A,B} and new {B,C} removes A and
			// then adds C.
			Set _old = this._ownedElements.Minus(ownedElements);
				
			Iterator oldIterator = ((Collection) _old).Iterator();
			int oldCount = 0;
			for (; oldIterator.hasNext(); 
				oldCount++)
			{
				this.removeOwnedElement((IModelElement) oldIterator.next());
			}
			
			Set _new = ownedElements.Minus(this._ownedElements);
				
			Iterator newIterator = ((Collection) _new).Iterator();
			int newCount = 0;
			for (; newIterator.hasNext(); newCount++)
			{
				this.addOwnedElement((IModelElement) newIterator.next());
			}
		}
		
		public virtual void addOwnedElement(IModelElement ownedElement)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addOwnedElement");
			}
			
			if (this._isDeleted)
			{
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addOwnedElement");
			}
			
			if (MElement._ambiguityEnabled && this.getAmbiguity("_ownedElements") != null)
			{
				throw new AmbiguityException("ownedElements", this.getAmbiguity("_ownedElements"));
			}
			
			if (MElement._monitorEnabled)
			{
				this.monitor("addOwnedElement", "ownedElements", this._ownedElements);
			}
			
			// A vetoed change returns before anything is touched, including the lazy load.
			if (this.vetoChange(this._ownedElements, (IElement) ownedElement, "ownedElements"))
			{
				return ;
			}
			
			if (this._ownedElements == MBase.UndefinedSet)
			{
				this.getOwnedElements();
			}
			
			// A null element is still inserted; only the namespace link is skipped for it.
			this._ownedElements.Insert(ownedElement);
			
			if (ownedElement != null)
			{
				ownedElement.setNamespace(this);
			}
			
			// Creates the tool-side namespace when none exists, then adds the element there if a
			// tool object is now present.
			if (this._toolObject == null)
			{
				MFactory.createNamespaceInTool(this);
			}
			
			if (this._toolObject != null)
			{
				MFactory.addOwnedElementInTool(this, ownedElement);
			}
		}
		
		public virtual void removeOwnedElement(IModelElement ownedElement)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeOwnedElement");
			}
			
			if (this._isDeleted)
			{
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeOwnedElement");
			}
			
			if (MElement._ambiguityEnabled && this.getAmbiguity("_ownedElements") != null)
			{
				throw new AmbiguityException("ownedElements", this.getAmbiguity("_ownedElements"));
			}
			
			if (MElement._monitorEnabled)
			{
				this.monitor("removeOwnedElement", "ownedElements", this._ownedElements);
			}
			
			if (this.vetoChange((IElement) ownedElement, this._ownedElements, "ownedElements"))
			{
				return ;
			}
			
			if (this._ownedElements == MBase.UndefinedSet)
			{
				this.getOwnedElements();
			}
				
			this._ownedElements.Remove(ownedElement);
			
			// The namespace link is cleared only if it still points here. The cast means a
			// non-null element must be an MModelElement.
			if ((ownedElement != null) && (((MModelElement) ownedElement)._namespace == this))
			{
				ownedElement.setNamespace(null);
			}
			
			if (this._toolObject == null)
			{
				MFactory.createNamespaceInTool(this);
			}
			
			if (this._toolObject != null)
			{
				MFactory.removeOwnedElementInTool(this, ownedElement);
			}
		}
	}
}
