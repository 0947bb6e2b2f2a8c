/*
 * Stores a subsystem's instantiable flag and its set of imported model elements, each held at an
 * MBase sentinel until first read. The getters run the shared security, deletion, ambiguity and
 * monitor checks. They then return the cached value, or fill it with a default and, when a tool
 * object exists, with the tool's value. setImportedElements turns a whole-set assignment into
 * single-element removeImportedElement and addImportedElement calls. Those two keep the element's
 * package link and the tool in step. The setters load a still-undefined value before changing it,
 * so comparisons and set differences work on real data.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace UML13
{
	[JavaInterfaces("1;UML13/ISubsystem;")]
	public class MSubsystem: MClassifier, ISubsystem
	{
		public java.lang.Boolean _isInstantiable;
		public ValdeLor.Collections.Set _importedElements;
		
		public MSubsystem(object toolObject) : base(toolObject)
		{
			_isInstantiable = MBase.UndefinedBoolean;
			_importedElements = MBase.UndefinedSet;
		}
		
		public MSubsystem() 
		{
			_isInstantiable = MBase.UndefinedBoolean;
			_importedElements = MBase.UndefinedSet;
		}
		
		public MSubsystem(string name) : base(name)
		{
			_isInstantiable = MBase.UndefinedBoolean;
			_importedElements = MBase.UndefinedSet;
		}

		public virtual bool getIsInstantiable () 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "getIsInstantiable");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "getIsInstantiable");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_isInstantiable") != null) 
				{
					throw new AmbiguityException("isInstantiable", getAmbiguity("_isInstantiable"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("getIsInstantiable", "isInstantiable", _isInstantiable);
			}
			
			// The comparison is against the shared sentinel; any other value, true or false,
			// counts as already loaded.
			if (_isInstantiable != (java.lang.Boolean) MBase.UndefinedBoolean) 
			{
				return _isInstantiable.booleanValue();
			}
			// Without a tool object the flag defaults to false. With one, that false is passed to
			// getIsInstantiableFromTool along with this subsystem, and the result is stored.
			_isInstantiable = MFactory.newBoolean(MFactory.newBoolean(false));
			if (_toolObject != null) 
			{
				_isInstantiable = MFactory.newBoolean(MFactory.getIsInstantiableFromTool(this, _isInstantiable));
			}
			return _isInstantiable.booleanValue();
		}

		public virtual void setIsInstantiable (bool isInstantiable) 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "setIsInstantiable");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "setIsInstantiable");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_isInstantiable") != null) 
				{
					throw new AmbiguityException("isInstantiable", getAmbiguity("_isInstantiable"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("setIsInstantiable", "isInstantiable", _isInstantiable);
			}
			
			
			// Loading first means vetoChange compares the new flag against the real current value
			// instead of the sentinel.
			if (_isInstantiable == (java.lang.Boolean) MBase.UndefinedBoolean) 
			{
				getIsInstantiable();
			}
			
			if (vetoChange(_isInstantiable, isInstantiable, "isInstantiable")) 
			{
				return ;
			}
			
			_isInstantiable = MFactory.newBoolean(isInstantiable);
		}

		public virtual ValdeLor.Collections.Set getImportedElements () 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "getImportedElements");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "getImportedElements");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_importedElements") != null) 
				{
					throw new AmbiguityException("importedElements", getAmbiguity("_importedElements"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("getImportedElements", "importedElements", _importedElements);
			}
			
			if (_importedElements != (ValdeLor.Collections.Set) MBase.UndefinedSet) 
			{
				return _importedElements;
			}
			// The set is made empty and non-sentinel before setImportedElements runs, so that call
			// skips its own load. It then treats every element returned by the tool as an addition
			// and sends each one through addImportedElement.
			_importedElements = MFactory.newSet();
			if (_toolObject != null) 
			{
				setImportedElements(MFactory.getImportedElementsFromTool(this, _importedElements));
			}
			return _importedElements;
		}

		public virtual void setImportedElements (ValdeLor.Collections.Set importedElements) 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "setImportedElements");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "setImportedElements");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_importedElements") != null) 
				{
					throw new AmbiguityException("importedElements", getAmbiguity("_importedElements"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("setImportedElements", "importedElements", _importedElements);
			}
			
			
			if (_importedElements == (ValdeLor.Collections.Set) MBase.UndefinedSet) 
			{
				getImportedElements();
			}
			
			// A null argument clears the subsystem: it becomes an empty set, so every current
			// element lands in removeSet.
			if (importedElements == null) 
			{
				importedElements = MFactory.newSet();
			}
			// Removals go first, using a difference taken before any change. With current {A, B}
			// and new {B, C}, A is removed here and C is added below.
			ValdeLor.Collections.Set removeSet = _importedElements.Minus(importedElements);
			ValdeLor.Collections.Iterator removeI = removeSet.Iterator();
			int index = 0;
			while (removeI.hasNext()) 
			{
				removeImportedElement((IModelElement) removeI.next());
				index++;
			}
			// This difference is taken after the removals, against the updated current set, so
			// elements already present, such as B, are not re-added.
			ValdeLor.Collections.Set addSet = importedElements.Minus(_importedElements);
			ValdeLor.Collections.Iterator addI = addSet.Iterator();
			index = 0;
			while (addI.hasNext()) 
			{
				addImportedElement((IModelElement) addI.next());
				index++;
			}
		}

		public virtual void addImportedElement (UML13.IModelElement importedElement) 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "addImportedElement");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "addImportedElement");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_importedElements") != null) 
				{
					throw new AmbiguityException("importedElements", getAmbiguity("_importedElements"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("addImportedElement", "importedElements", _importedElements);
			}
			
			
			if (vetoChange(_importedElements, importedElement, "importedElements")) 
			{
				return ;
			}
			
			if (_importedElements == (ValdeLor.Collections.Set) MBase.UndefinedSet) 
			{
				getImportedElements();
			}
			// After the insert, the element is told of its new package through addPackage, so both
			// sides of the import list each other.
			_importedElements.Insert(importedElement);
			
			if (importedElement != null) 
			{
				importedElement.addPackage(this);
			}
			
			// If there is no tool-side object, one is requested. The change is sent to the tool
			// only if a tool object exists afterwards.
			if (_toolObject == null) 
			{
				MFactory.createSubsystemInTool(this);
			}
			
			if (_toolObject != null) 
			{
				MFactory.addImportedElementInTool(this, importedElement);
			}
		}

		public virtual void removeImportedElement (UML13.IModelElement importedElement) 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "removeImportedElement");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "removeImportedElement");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_importedElements") != null) 
				{
					throw new AmbiguityException("importedElements", getAmbiguity("_importedElements"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("removeImportedElement", "importedElements", _importedElements);
			}
			
			
			if (vetoChange(importedElement, _importedElements, "importedElements")) 
			{
				return ;
			}
			
			if (_importedElements == (ValdeLor.Collections.Set) MBase.UndefinedSet) 
			{
				getImportedElements();
			}
			// This mirrors addImportedElement: the element drops this subsystem through
			// removePackage, then the tool is updated the same way.
			_importedElements.Remove(importedElement);
			
			if (importedElement != null) 
			{
				importedElement.removePackage(this);
			}
			
			if (_toolObject == null) 
			{
				MFactory.createSubsystemInTool(this);
			}
			
			if (_toolObject != null) 
			{
				MFactory.removeImportedElementInTool(this, importedElement);
			}
		}

	} //end of class MSubsystem
}
