/*
 * Models a UML package whose generalization links, specialization links, imported elements and
 * abstract flag are loaded lazily. Each of these fields starts at an undefined sentinel and, on
 * first read, gets a default and then, when a tool object is attached, the tool's value through
 * MFactory. Every accessor first runs the same guards: a security check when debug security is on,
 * a deletion check, an ambiguity check and optional monitoring. Set setters diff the new set
 * against the current one and send each change through the add and remove methods, which update
 * the other end of the link and forward the change to the tool.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
using static UML13.MBase;

namespace UML13
{
	[JavaInterfaces("1;UML13/IPackage;")]public class MPackage:MNamespace, IPackage
	{
		/// <summary>
		/// All three constructors put the four lazily loaded fields into the undefined state, so
		/// the first getter call for each one does the load; this one also keeps the tool object
		/// that those loads read from.
		/// </summary>
		public MPackage(Object toolObject):base(toolObject)
		{
			_isAbstract = UndefinedBoolean;
			_generalizations = UndefinedSet;
			_specializations = UndefinedSet;
			_importedElements = UndefinedSet;
			_specializationsFromTool = MFactory.newSet();
		}
    
		public MPackage()
		{
			_isAbstract = UndefinedBoolean;
			_generalizations = UndefinedSet;
			_specializations = UndefinedSet;
			_importedElements = UndefinedSet;
			_specializationsFromTool = MFactory.newSet();
		}
    
		public MPackage(System.String name):base(name)
		{
			_isAbstract = UndefinedBoolean;
			_generalizations = UndefinedSet;
			_specializations = UndefinedSet;
			_importedElements = UndefinedSet;
			_specializationsFromTool = MFactory.newSet();
		}
    
		/// <summary>
		/// Collects ancestors level by level: it adds the direct parents, then asks that level for
		/// its own parents through the set's Invoke by name. The loop ends only when a level comes
		/// back empty, so it relies on the hierarchy having a top. Example: C under B under A gives
		/// levels {B}, then {A}, then empty, so the result is {B, A}.
		/// </summary>
		public virtual Set getAllParents()
		{
			Set parents = MFactory.newSet();
			for (Set children = getParents(); (children.Size() > 0); children = (Set)children.Invoke("getParents", (System.Object[]) null, (System.Type[]) null))
				parents.InsertAll(children);
			return parents;
		}
    
		/// <summary>
		/// Walks downwards through specializations the same way getAllParents walks upwards; the
		/// result of Union is assigned back on each pass.
		/// </summary>
		public virtual Set getAllChildren()
		{
			Set allChildren = MFactory.newSet();
			for (Set children = getChildren(); (children.Size() > 0); children = (Set)children.Invoke("getChildren", (System.Object[]) null, (System.Type[]) null))
				allChildren = allChildren.Union(children);
			return allChildren;
		}
    
		public virtual Set getParents()
		{
			// Takes the parent end of each generalization link, so reading parents can trigger the
			// lazy load of generalizations.
			return (Set) getGeneralizations().Invoke("getParent");
		}
    
		public virtual Set getChildren()
		{
			// Specializations are the links in which this package is the parent, so their child
			// ends are this package's direct children.
			return (Set) getSpecializations().Invoke("getChild");
		}
    
		public virtual System.Boolean getIsRoot()
		{
			if (_debugSecurityEnabled)
			{
				if (!_winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(GetType().FullName, "getIsRoot");
			}
			if (_isDeleted)
				throw new WinDeletionException(GetType().FullName, "getIsRoot");
			// A package is a root when it has no generalization links; getGeneralizations may load
			// them from the tool first.
			return getGeneralizations().Size() == 0;
		}
    
		public virtual System.Boolean getIsLeaf()
		{
			if (_debugSecurityEnabled)
			{
				if (!_winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(GetType().FullName, "getIsLeaf");
			}
			if (_isDeleted)
				throw new WinDeletionException(GetType().FullName, "getIsLeaf");
			// A leaf has no specialization links; reading the set may also load it from the tool.
			return getSpecializations().Size() == 0;
		}
    
		public virtual System.Boolean getIsAbstract()
		{
			if (_debugSecurityEnabled)
			{
				if (!_winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(GetType().FullName, "getIsAbstract");
			}
			if (_isDeleted)
				throw new WinDeletionException(GetType().FullName, "getIsAbstract");
			if (_ambiguityEnabled)
			{
				if (getAmbiguity("_isAbstract") != null)
					throw new AmbiguityException("isAbstract", getAmbiguity("_isAbstract"));
			}
			// Monitoring runs before the lazy load below, so on a first call it receives the
			// undefined sentinel.
			if (_monitorEnabled)
				monitor("getIsAbstract", "isAbstract", _isAbstract);
			if (_isAbstract != UndefinedBoolean)
				return _isAbstract.booleanValue();
			// The default is false; when a tool object is attached, the tool is given that default
			// and its answer replaces it.
			_isAbstract = MFactory.newBoolean(MFactory.newBoolean(false));
			if (_toolObject != null)
				_isAbstract = MFactory.newBoolean(MFactory.getIsAbstractFromTool(this, _isAbstract));
			return _isAbstract.booleanValue();
		}
    
		public virtual void setIsAbstract(System.Boolean isAbstract)
		{
			if (_debugSecurityEnabled)
			{
				if (!_winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(GetType().FullName, "setIsAbstract");
			}
			if (_isDeleted)
				throw new WinDeletionException(GetType().FullName, "setIsAbstract");
			if (_ambiguityEnabled)
			{
				if (getAmbiguity("_isAbstract") != null)
					throw new AmbiguityException("isAbstract", getAmbiguity("_isAbstract"));
			}
			if (_monitorEnabled)
				monitor("setIsAbstract", "isAbstract", _isAbstract);
			// Loading the current value first lets vetoChange compare against the real old value
			// rather than the sentinel.
			if (_isAbstract == UndefinedBoolean)
				getIsAbstract();
			// A true result from vetoChange skips the assignment and keeps the old value.
			if (vetoChange(_isAbstract, isAbstract, "isAbstract"))
				return ;
			// The new value is only stored in the field; no MFactory call passes it to the tool
			// here, unlike the set mutators.
			_isAbstract = MFactory.newBoolean(isAbstract);
		}
    
		public virtual Set getGeneralizations()
		{
			if (_debugSecurityEnabled)
			{
				if (!_winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(GetType().FullName, "getGeneralizations");
			}
			if (_isDeleted)
				throw new WinDeletionException(GetType().FullName, "getGeneralizations");
			if (_ambiguityEnabled)
			{
				if (getAmbiguity("_generalizations") != null)
					throw new AmbiguityException("generalizations", getAmbiguity("_generalizations"));
			}
			if (_monitorEnabled)
				monitor("getGeneralizations", "generalizations", _generalizations);
			if (_generalizations != UndefinedSet)
				return _generalizations;
			// The field becomes an empty set before setGeneralizations runs, so that setter sees a
			// defined set and does not call back into this getter. Diffing the tool's set against
			// the empty set sends every element through addGeneralization, which sets its child
			// end and calls addGeneralizationInTool.
			_generalizations = MFactory.newSet();
			if (_toolObject != null)
				setGeneralizations(MFactory.getGeneralizationsFromTool(this, _generalizations));
			return _generalizations;
		}
    
		public virtual void  setGeneralizations(Set generalizations)
		{
			if (_debugSecurityEnabled)
			{
				if (!_winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(GetType().FullName, "setGeneralizations");
			}
			if (_isDeleted)
				throw new WinDeletionException(GetType().FullName, "setGeneralizations");
			if (_ambiguityEnabled)
			{
				if (getAmbiguity("_generalizations") != null)
					throw new AmbiguityException("generalizations", getAmbiguity("_generalizations"));
			}
			if (_monitorEnabled)
				monitor("setGeneralizations", "generalizations", _generalizations);
			// Loads the current set first so the difference below is taken against its real
			// contents.
			if (_generalizations == UndefinedSet)
				getGeneralizations();
			// A null argument counts as an empty set, so every current generalization is removed.
			if (generalizations == null)
				generalizations = MFactory.newSet();
			// Removals run before additions. Example: current {A, B} and new {B, C} remove A, then
			// add C, and leave B untouched.
			Set minus = _generalizations.Minus(generalizations);
			Iterator i = minus.Iterator();
			for (int j = 0;i.hasNext(); j++)
				removeGeneralization((IGeneralization) i.next());
			Set minusSet = generalizations.Minus(_generalizations);
			Iterator minusIterator = minusSet.Iterator();
			for (int k = 0;minusIterator.hasNext(); k++)
				addGeneralization((IGeneralization) minusIterator.next());
		}
    
		public virtual void addGeneralization(IGeneralization generalization)
		{
			if (_debugSecurityEnabled)
			{
				if (!_winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(GetType().FullName, "addGeneralization");
			}
			if (_isDeleted)
				throw new WinDeletionException(GetType().FullName, "addGeneralization");
			if (_ambiguityEnabled)
			{
				if (getAmbiguity("_generalizations") != null)
					throw new AmbiguityException("generalizations", getAmbiguity("_generalizations"));
			}
			if (_monitorEnabled)
				monitor("addGeneralization", "generalizations", _generalizations);
			// vetoChange runs before the lazy load, so it may receive the undefined sentinel as
			// the current set; a true result cancels the whole add.
			if (vetoChange(_generalizations, generalization, "generalizations"))
				return ;
			if (_generalizations == UndefinedSet)
				getGeneralizations();
			_generalizations.Insert(generalization);
			// Keeps the other end in step by making this package the child of the added link.
			if (generalization != null)
				generalization.setChild(this);
			// A package without a tool object first gets one requested through MFactory; the next
			// check forwards the change only if a tool object exists by then.
			if (_toolObject == null)
				MFactory.createPackageInTool(this);
			if (_toolObject != null)
				MFactory.addGeneralizationInTool(this, generalization);
		}
    
		public virtual void removeGeneralization(IGeneralization generalization)
		{
			if (_debugSecurityEnabled)
			{
				if (!_winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(GetType().FullName, "removeGeneralization");
			}
			if (_isDeleted)
				throw new WinDeletionException(GetType().FullName, "removeGeneralization");
			if (_ambiguityEnabled)
			{
				if (getAmbiguity("_generalizations") != null)
					throw new AmbiguityException("generalizations", getAmbiguity("_generalizations"));
			}
			if (_monitorEnabled)
				monitor("removeGeneralization", "generalizations", _generalizations);
			if (vetoChange(generalization, _generalizations, "generalizations"))
				return ;
			if (_generalizations == UndefinedSet)
				getGeneralizations();
			_generalizations.Remove(generalization);
			// The argument must be an MGeneralization for the cast to succeed. The child end is
			// cleared only while it still points at this package, so a link already moved to
			// another child is left alone.
			if (generalization != null)
				if (((MGeneralization) generalization)._child == this)
					generalization.setChild(null);
			if (_toolObject == null)
				MFactory.createPackageInTool(this);
			if (_toolObject != null)
				MFactory.removeGeneralizationInTool(this, generalization);
		}
    
		public virtual Set getSpecializations()
		{
			if (_debugSecurityEnabled)
			{
				if (!_winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(GetType().FullName, "getSpecializations");
			}
			if (_isDeleted)
				throw new WinDeletionException(GetType().FullName, "getSpecializations");
			if (_ambiguityEnabled)
			{
				if (getAmbiguity("_specializations") != null)
					throw new AmbiguityException("specializations", getAmbiguity("_specializations"));
			}
			if (_monitorEnabled)
				monitor("getSpecializations", "specializations", _specializations);
			if (_specializations != UndefinedSet)
				return _specializations;
			// Same lazy load as for generalizations: the empty set keeps setSpecializations from
			// re-entering this getter, and each tool element goes through addSpecialization.
			_specializations = MFactory.newSet();
			if (_toolObject != null)
				setSpecializations(MFactory.getSpecializationsFromTool(this, _specializations));
			return _specializations;
		}
    
		public virtual void  setSpecializations(Set specializations)
		{
			if (_debugSecurityEnabled)
			{
				if (!_winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(GetType().FullName, "setSpecializations");
			}
			if (_isDeleted)
				throw new WinDeletionException(GetType().FullName, "setSpecializations");
			if (_ambiguityEnabled)
			{
				if (getAmbiguity("_specializations") != null)
					throw new AmbiguityException("specializations", getAmbiguity("_specializations"));
			}
			if (_monitorEnabled)
				monitor("setSpecializations", "specializations", _specializations);
			if (_specializations == UndefinedSet)
				getSpecializations();
			if (specializations == null)
				specializations = MFactory.newSet();
			// Same diff as in setGeneralizations: links only in the current set are removed, then
			// links only in the new set are added.
			Set minus = _specializations.Minus(specializations);
			Iterator i = minus.Iterator();
			for (int j = 0;i.hasNext(); j++)
				removeSpecialization((IGeneralization) i.next());
			Set minusSet = specializations.Minus(_specializations);
			Iterator minusIterator = minusSet.Iterator();
			for (int k = 0;minusIterator.hasNext(); k++)
				addSpecialization((IGeneralization) minusIterator.next());
		}
    
		public virtual void addSpecialization(IGeneralization specialization)
		{
			if (_debugSecurityEnabled)
			{
				if (!_winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(GetType().FullName, "addSpecialization");
			}
			if (_isDeleted)
				throw new WinDeletionException(GetType().FullName, "addSpecialization");
			if (_ambiguityEnabled)
			{
				if (getAmbiguity("_specializations") != null)
					throw new AmbiguityException("specializations", getAmbiguity("_specializations"));
			}
			if (_monitorEnabled)
				monitor("addSpecialization", "specializations", _specializations);
			if (vetoChange(_specializations, specialization, "specializations"))
				return ;
			if (_specializations == UndefinedSet)
				getSpecializations();
			_specializations.Insert(specialization);
			// Specializations are links seen from the parent side, so the added link gets this
			// package as its parent.
			if (specialization != null)
				specialization.setParent(this);
			if (_toolObject == null)
				MFactory.createPackageInTool(this);
			if (_toolObject != null)
				MFactory.addSpecializationInTool(this, specialization);
		}
    
		public virtual void removeSpecialization(IGeneralization specialization)
		{
			if (_debugSecurityEnabled)
			{
				if (!_winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(GetType().FullName, "removeSpecialization");
			}
			if (_isDeleted)
				throw new WinDeletionException(GetType().FullName, "removeSpecialization");
			if (_ambiguityEnabled)
			{
				if (getAmbiguity("_specializations") != null)
					throw new AmbiguityException("specializations", getAmbiguity("_specializations"));
			}
			if (_monitorEnabled)
				monitor("removeSpecialization", "specializations", _specializations);
			if (vetoChange(specialization, _specializations, "specializations"))
				return ;
			if (_specializations == UndefinedSet)
				getSpecializations();
			_specializations.Remove(specialization);
			// The parent end is cleared only while it still refers to this package; the cast
			// requires an MGeneralization.
			if (specialization != null)
				if (((MGeneralization) specialization)._parent == this)
					specialization.setParent(null);
			if (_toolObject == null)
				MFactory.createPackageInTool(this);
			if (_toolObject != null)
				MFactory.removeSpecializationInTool(this, specialization);
		}
    
		public virtual Set getImportedElements()
		{
			if (_debugSecurityEnabled)
			{
				if (!_winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(GetType().FullName, "getImportedElements");
			}
			if (_isDeleted)
				throw new WinDeletionException(GetType().FullName, "getImportedElements");
			if (_ambiguityEnabled)
			{
				if (getAmbiguity("_importedElements") != null)
					throw new AmbiguityException("importedElements", getAmbiguity("_importedElements"));
			}
			if (_monitorEnabled)
				monitor("getImportedElements", "importedElements", _importedElements);
			if (_importedElements != UndefinedSet)
				return _importedElements;
			_importedElements = MFactory.newSet();
			// Each element from the tool goes through addImportedElement, which also registers
			// this package on that element.
			if (_toolObject != null)
				setImportedElements(MFactory.getImportedElementsFromTool(this, _importedElements));
			return _importedElements;
		}
    
		public virtual void  setImportedElements(Set importedElements)
		{
			if (_debugSecurityEnabled)
			{
				if (!_winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(GetType().FullName, "setImportedElements");
			}
			if (_isDeleted)
				throw new WinDeletionException(GetType().FullName, "setImportedElements");
			if (_ambiguityEnabled)
			{
				if (getAmbiguity("_importedElements") != null)
					throw new AmbiguityException("importedElements", getAmbiguity("_importedElements"));
			}
			if (_monitorEnabled)
				monitor("setImportedElements", "importedElements", _importedElements);
			if (_importedElements == UndefinedSet)
				getImportedElements();
			// A null argument counts as an empty set, so every imported element is removed.
			if (importedElements == null)
				importedElements = MFactory.newSet();
			Set minus = _importedElements.Minus(importedElements);
			Iterator i = minus.Iterator();
			for (int j = 0;i.hasNext(); j++)
				removeImportedElement((IModelElement) i.next());
			Set minusSet = importedElements.Minus(_importedElements);
			Iterator minusIterator = minusSet.Iterator();
			for (int k = 0;minusIterator.hasNext(); k++)
				addImportedElement((IModelElement) minusIterator.next());
		}
    
		public virtual void addImportedElement(IModelElement importedElement)
		{
			if (_debugSecurityEnabled)
			{
				if (!_winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(GetType().FullName, "addImportedElement");
			}
			if (_isDeleted)
				throw new WinDeletionException(GetType().FullName, "addImportedElement");
			if (_ambiguityEnabled)
			{
				if (getAmbiguity("_importedElements") != null)
					throw new AmbiguityException("importedElements", getAmbiguity("_importedElements"));
			}
			if (_monitorEnabled)
				monitor("addImportedElement", "importedElements", _importedElements);
			if (vetoChange(_importedElements, importedElement, "importedElements"))
				return ;
			if (_importedElements == UndefinedSet)
				getImportedElements();
			_importedElements.Insert(importedElement);
			// Keeps the element's own package list in step by registering this package on it.
			if (importedElement != null)
				importedElement.addPackage(this);
			if (_toolObject == null)
				MFactory.createPackageInTool(this);
			if (_toolObject != null)
				MFactory.addImportedElementInTool(this, importedElement);
		}
    
		public virtual void removeImportedElement(IModelElement importedElement)
		{
			if (_debugSecurityEnabled)
			{
				if (!_winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(GetType().FullName, "removeImportedElement");
			}
			if (_isDeleted)
				throw new WinDeletionException(GetType().FullName, "removeImportedElement");
			if (_ambiguityEnabled)
			{
				if (getAmbiguity("_importedElements") != null)
					throw new AmbiguityException("importedElements", getAmbiguity("_importedElements"));
			}
			if (_monitorEnabled)
				monitor("removeImportedElement", "importedElements", _importedElements);
			if (vetoChange(importedElement, _importedElements, "importedElements"))
				return ;
			if (_importedElements == UndefinedSet)
				getImportedElements();
			_importedElements.Remove(importedElement);
			// Here the element's back link is removed without first checking which package it
			// refers to, unlike the generalization removals.
			if (importedElement != null)
				importedElement.removePackage(this);
			if (_toolObject == null)
				MFactory.createPackageInTool(this);
			if (_toolObject != null)
				MFactory.removeImportedElementInTool(this, importedElement);
		}
    
		/// <summary>
		/// Cached abstract flag, or the UndefinedBoolean sentinel until the first read or write.
		/// </summary>
		public java.lang.Boolean _isAbstract;
		/// <summary>
		/// Generalization links in which this package is the child; UndefinedSet until first
		/// loaded.
		/// </summary>
		public Set _generalizations;
		/// <summary>
		/// Generalization links in which this package is the parent; UndefinedSet until first
		/// loaded.
		/// </summary>
		public Set _specializations;
		/// <summary>
		/// Elements imported into this package, each of which also lists this package through
		/// addPackage.
		/// </summary>
		public Set _importedElements;
		/// <summary>
		/// Starts as an empty set in every constructor rather than the undefined sentinel.
		/// </summary>
		public Set _specializationsFromTool;
	}
}
