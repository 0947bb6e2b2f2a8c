namespace UML13
{
	using System;
	using ValdeLor.Collections;

	/// <remarks>
	/// Logical Package<br>
	/// Generalization is a relationship. @P1.3@ - logical.generalizableElement@ The Generalization relationship enables elements to inherit from elements.<p/>
	/// A GeneralizableElement represents any model element that may participate in a generalization relationship.  @P1.3@<p/>
	/// GeneralizableElement is a Model Element that can be general or specific in a taxonomic relationship.  @M1.3@
	/// </remarks>
	/// <supplier>Logical Package</supplier>
	/// <clientDependency>ModelElement<br>
	/// Generalization is a relationship. @P1.3@ - logical.generalizableElement@ The Generalization relationship enables elements to inherit from elements.<p/>
	/// A GeneralizableElement represents any model element that may participate in a generalization relationship.  @P1.3@<p/>
	/// GeneralizableElement is abstract. GeneralizableElement specializes from ModelElement.  @M1.3@<p/>
	/// A ModelElement is an element in a model. @P1.3@<p> </p>
	/// ModelElement is a generic abstraction of all concepts in UML.  @M1.3@</clientDependency>
	/// <clientDependency>Association<br>
	/// A Classifier may be involved in any number of associations. @P1.3@<p/>
	/// A Classifier is a generalization of things whose instances are linked to other instances. @P1.3@<p> </p>
	/// A Classifier is a GeneralizableElement whose instances have identity (that is, are distinct regardless of their attribute values) and the potential for being active.  Associations and generalizations are all Relationships. @M1.3@<br>
	/// An Association is a connection between Classifiers that allows instances to reference each other. @P1.3@<p/>
	/// An Association describes a set of links, each of which is an instance of the association.  Associations are Relationships. @M1.3@</clientDependency>
	/// <stereotype>derived</stereotype>
	/// <link>Specializes / Specialization</link>
	/// <link>Generalizes / Generalization</link>
	/// <link>Containing Classifier Feature / Feature</link>
	/// <link>States / State</link>
	/// [ Is Root ] The Generalization links in which a Generalizable Element plays the role of the specialization end. @P1.3@<br>
	/// [ Is Leaf ] The Generalization links in which a Generalizable Element plays the role of the generalization end. @P1.3@<br>
	/// [ Is Abstract ] If true, the GeneralizableElement cannot be instantiated.  [Default = false.] @P1.3@<br>
	/// The more general generalizable elements linked to this generalizable element via Generalization relationships @P1.3@<br>
	/// The more specialized generalizable elements linked to this generalizable element via Generalization relationships @P1.3@<p/>
	/// From Object Constraint Language specification.
	/// As the same element can participate in zero or many generalizations, a method 'getAllParents' (that returns all the direct and indirect ancestors) will be implemented. @M1.3@<br>
	/// As the same element can participate in zero or many generalizations, a method 'getAllChildren' (that returns all the direct and indirect descendants) will be implemented. @M1.3@<br>
	/// As the same element can participate in zero or many generalizations, a method 'getParents' (that returns the direct ancestors) will be implemented. @M1.3@<br>
	/// As the same element can participate in zero or many generalizations, a method 'getChildren' (that returns the direct descendants) will be implemented. @M1.3@<br>
	/// As a generalizable element may participate in zero or many generalizations, a method will be implemented that returns true if it does not participate in any generalization (i.e. it does not have any ancestor) @M1.3@<br>
	/// As a generalizable element may participate in zero or many generalizations, a method will be implemented that returns true if it does not participate in any generalization of which it is the generalization end (i.e. it does not have any descendant) @M1.3@</link>
	public class MGeneralizableElement : MModelElement, UML13.IGeneralizableElement
	{
		/// <remarks>Indicate a generalizableElement cannot be instantiated.</remarks>
		public java.lang.Boolean _isAbstract;

		/// <remarks>The more general generalizable elements linked to this generalizable element via Generalization relationships</remarks>
		public Set _generalizations;

		/// <remarks>The more specialized generalizable elements linked to this generalizable element via Generalization relationships</remarks>
		public Set _specializations;

		/// <remarks>The shadow collection used in case the inverse relationship cannot be managed by product API.  In those cases, we manage the relationship on one side only, as regular properties.  Then on the inverse side, we manage the values as calculated properties stored in a shadow collection.  This collection will be recalculated every time the inverse relationship is changed.</remarks>
		public Set _specializationsFromTool;

		/// <remarks>Constructor to be used when UML Element does not exist yet in the tool.</remarks>
		public MGeneralizableElement(string name) : base(name)
		{
			_isAbstract = UML13.MBase.UndefinedBoolean;
			_generalizations = UML13.MBase.UndefinedSet;
			_specializations = UML13.MBase.UndefinedSet;
			_specializationsFromTool = UML13.MFactory.newSet();
		}

		/// <remarks>Constructor to be used when UML Element already exists in the tool.</remarks>
		public MGeneralizableElement(Object toolObject) : base(toolObject)
		{
			_isAbstract = UML13.MBase.UndefinedBoolean;
			_generalizations = UML13.MBase.UndefinedSet;
			_specializations = UML13.MBase.UndefinedSet;
			_specializationsFromTool = UML13.MFactory.newSet();
		}

		/// <remarks>Constructor to be used when UML Element already exists in the tool.</remarks>
		public MGeneralizableElement()
		{
			_isAbstract = UML13.MBase.UndefinedBoolean;
			_generalizations = UML13.MBase.UndefinedSet;
			_specializations = UML13.MBase.UndefinedSet;
			_specializationsFromTool = UML13.MFactory.newSet();
		}

		/// <remarks>Returns all the parents of the receiver, i.e. all the ancestors at any level in the generalization hierarchy of the generalizable element.</remarks>
		public virtual Set getAllParents()
		{
			Set allParents = UML13.MFactory.newSet();
			for (Set parents = getParents(); parents.Size() > 0; parents = ((Set)parents.Invoke("getParents")).Minus(allParents))
			{
				allParents.InsertAll(parents);
			}
			return allParents;
		}

		/// <remarks>Returns all the children of the receiver, i.e. all the descendants at any level in the generalization hierarchy of the generalizable element.</remarks>
		public virtual Set getAllChildren()
		{
			Set allChildren = UML13.MFactory.newSet();
			for (Set children = getChildren(); children.Size() > 0; children = ((Set)children.Invoke("getChildren")).Minus(allChildren))
			{
				allChildren = allChildren.Union(children);
			}
			return allChildren;
		}

		/// <remarks>Returns the parents of the receiver, i.e. the direct ancestors in the generalization hierarchy of the generalizable element.</remarks>
		public virtual Set getParents()
		{
			return (Set)getGeneralizations().Invoke("getParent");
		}

		/// <remarks>Returns the children of the receiver, i.e. the direct descendants in the generalization hierarchy of the generalizable element.</remarks>
		public virtual Set getChildren()
		{
			return (Set)getSpecializations().Invoke("getChild");
		}

		/// <remarks>Indicate a generalizableElement is the ancestor of an inheritance hierarchy.</remarks>
		public virtual bool getIsRoot()
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "getIsRoot");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "getIsRoot");
			return getGeneralizations().Size() == 0 ? true : false;
		}

		/// <remarks>Indicate a generalizable Element Is The Leaf Of An Inheritance Hierarchy.</remarks>
		public virtual bool getIsLeaf()
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "getIsLeaf");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "getIsLeaf");
			return getSpecializations().Size() == 0 ? true : false;
		}

		/// <remarks>Indicate a generalizableElement cannot be instantiated.</remarks>
		public virtual bool getIsAbstract()
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "getIsAbstract");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "getIsAbstract");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_isAbstract") != null) throw new UML13.AmbiguityException("isAbstract", getAmbiguity("_isAbstract"));
			if (UML13.MElement._monitorEnabled) monitor("getIsAbstract", "isAbstract", _isAbstract);
			if (_isAbstract != UML13.MBase.UndefinedBoolean) return _isAbstract.booleanValue();
			_isAbstract = UML13.MFactory.newBoolean(false);
			if (_toolObject != null) _isAbstract = UML13.MFactory.newBoolean(UML13.MFactory.getIsAbstractFromTool(this, _isAbstract));
			return _isAbstract.booleanValue();
		}

		/// <remarks>Indicate a generalizableElement cannot be instantiated.</remarks>
		public virtual void setIsAbstract(bool isAbstract)
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "setIsAbstract");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "setIsAbstract");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_isAbstract") != null) throw new UML13.AmbiguityException("isAbstract", getAmbiguity("_isAbstract"));
			if (UML13.MElement._monitorEnabled) monitor("setIsAbstract", "isAbstract", _isAbstract);
			if (_isAbstract == UML13.MBase.UndefinedBoolean) getIsAbstract();
			if (vetoChange(_isAbstract, isAbstract, "isAbstract")) return;
			_isAbstract = UML13.MFactory.newBoolean(isAbstract);
			return;
		}

		/// <remarks>Contains all the generalization links in which the generalizable element plays the role of the specialization.
		/// The more general generalizable elements linked to this generalizable element via Generalization relationships</remarks>
		public virtual Set getGeneralizations()
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "getGeneralizations");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "getGeneralizations");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_generalizations") != null) throw new UML13.AmbiguityException("generalizations", getAmbiguity("_generalizations"));
			if (UML13.MElement._monitorEnabled) monitor("getGeneralizations", "generalizations", _generalizations);
			if (_generalizations != UML13.MBase.UndefinedSet) return _generalizations;
			_generalizations = UML13.MFactory.newSet();
			if (_toolObject != null) setGeneralizations(UML13.MFactory.getGeneralizationsFromTool(this, _generalizations));
			return _generalizations;
		}

		/// <remarks>Contains all the generalization links in which the generalizable element plays the role of the specialization.
		/// The more general generalizable elements linked to this generalizable element via Generalization relationships</remarks>
		public virtual void setGeneralizations(Set generalizations)
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "setGeneralizations");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "setGeneralizations");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_generalizations") != null) throw new UML13.AmbiguityException("generalizations", getAmbiguity("_generalizations"));
			if (UML13.MElement._monitorEnabled) monitor("setGeneralizations", "generalizations", _generalizations);
			if (_generalizations == UML13.MBase.UndefinedSet) getGeneralizations();
			if (generalizations == null) generalizations = UML13.MFactory.newSet();
			// 1. Remove the existing elements that are not in the new collection
			// 2. Add the elements from the new collection that are not already there. ( prevents duplicates )
			Set old = _generalizations.Minus(generalizations);
			for (Iterator it1 = old.Iterator(); it1.hasNext(); )
			{
				UML13.IGeneralization item = (UML13.IGeneralization)it1.next();
				removeGeneralization(item);
			}
			Set just_added = generalizations.Minus(_generalizations);
			for (Iterator it2 = just_added.Iterator(); it2.hasNext(); )
			{
				UML13.IGeneralization item = (UML13.IGeneralization)it2.next();
				addGeneralization(item);
			}
			return;
		}

		/// <remarks>Add a generalization link by which the generalizable element plays the role of a specialization.</remarks>
		public virtual void addGeneralization(UML13.IGeneralization generalization)
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "addGeneralization");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "addGeneralization");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_generalizations") != null) throw new UML13.AmbiguityException("generalizations", getAmbiguity("_generalizations"));
			if (UML13.MElement._monitorEnabled) monitor("addGeneralization", "generalizations", _generalizations);
			if (vetoChange(_generalizations, generalization, "generalizations")) return;
			if (_generalizations == UML13.MBase.UndefinedSet) getGeneralizations();
			_generalizations.Insert(generalization);
			if (generalization != null) generalization.setChild(this);
			if (_toolObject == null) UML13.MFactory.createGeneralizableElementInTool(this);
			if (_toolObject != null) UML13.MFactory.addGeneralizationInTool(this, generalization);
		}

		/// <remarks>Remove a generalization link by which the generalizable element plays the role of a specialization.</remarks>
		public virtual void removeGeneralization(UML13.IGeneralization generalization)
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "removeGeneralization");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "removeGeneralization");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_generalizations") != null) throw new UML13.AmbiguityException("generalizations", getAmbiguity("_generalizations"));
			if (UML13.MElement._monitorEnabled) monitor("removeGeneralization", "generalizations", _generalizations);
			if (vetoChange(generalization, _generalizations, "generalizations")) return;
			if (_generalizations == UML13.MBase.UndefinedSet) getGeneralizations();
			_generalizations.Remove(generalization);
			if (generalization != null && ((UML13.MGeneralization)generalization)._child == this) generalization.setChild(null);
			if (_toolObject == null) UML13.MFactory.createGeneralizableElementInTool(this);
			if (_toolObject != null) UML13.MFactory.removeGeneralizationInTool(this, generalization);
		}

		/// <remarks>Contains all the generalization links in which the generalizable element plays the role of the generalization end.
		/// The more specialized generalizable elements linked to this generalizable element via Generalization relationships</remarks>
		public virtual Set getSpecializations()
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "getSpecializations");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "getSpecializations");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_specializations") != null) throw new UML13.AmbiguityException("specializations", getAmbiguity("_specializations"));
			if (UML13.MElement._monitorEnabled) monitor("getSpecializations", "specializations", _specializations);
			if (_specializations != UML13.MBase.UndefinedSet) return _specializations;
			_specializations = UML13.MFactory.newSet();
			if (_toolObject != null) setSpecializations(UML13.MFactory.getSpecializationsFromTool(this, _specializations));
			return _specializations;
		}

		/// <remarks>Contains all the generalization links in which the generalizable element plays the role of the generalization end.
		/// The more specialized generalizable elements linked to this generalizable element via Generalization relationships</remarks>
		public virtual void setSpecializations(Set specializations)
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "setSpecializations");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "setSpecializations");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_specializations") != null) throw new UML13.AmbiguityException("specializations", getAmbiguity("_specializations"));
			if (UML13.MElement._monitorEnabled) monitor("setSpecializations", "specializations", _specializations);
			if (_specializations == UML13.MBase.UndefinedSet) getSpecializations();
			if (specializations == null) specializations = UML13.MFactory.newSet();
			// 1. Remove the existing elements that are not in the new collection
			// 2. Add the elements from the new collection that are not already there. ( prevents duplicates )
			Set old = _specializations.Minus(specializations);
			for (Iterator it1 = old.Iterator(); it1.hasNext(); )
			{
				UML13.IGeneralization item = (UML13.IGeneralization)it1.next();
				removeSpecialization(item);
			}
			Set just_added = specializations.Minus(_specializations);
			for (Iterator it2 = just_added.Iterator(); it2.hasNext(); )
			{
				UML13.IGeneralization item = (UML13.IGeneralization)it2.next();
				addSpecialization(item);
			}
			return;
		}

		/// <remarks>Add a generalization link by which the generalizable element plays the role of a generalization.</remarks>
		public virtual void addSpecialization(UML13.IGeneralization specialization)
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "addSpecialization");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "addSpecialization");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_specializations") != null) throw new UML13.AmbiguityException("specializations", getAmbiguity("_specializations"));
			if (UML13.MElement._monitorEnabled) monitor("addSpecialization", "specializations", _specializations);
			if (vetoChange(_specializations, specialization, "specializations")) return;
			if (_specializations == UML13.MBase.UndefinedSet) getSpecializations();
			_specializations.Insert(specialization);
			if (specialization != null) specialization.setParent(this);
			if (_toolObject == null) UML13.MFactory.createGeneralizableElementInTool(this);
			if (_toolObject != null) UML13.MFactory.addSpecializationInTool(this, specialization);
		}

		/// <remarks>Remove a generalization link by which the generalizable element plays the role of a generalization.</remarks>
		public virtual void removeSpecialization(UML13.IGeneralization specialization)
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "removeSpecialization");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "removeSpecialization");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_specializations") != null) throw new UML13.AmbiguityException("specializations", getAmbiguity("_specializations"));
			if (UML13.MElement._monitorEnabled) monitor("removeSpecialization", "specializations", _specializations);
			if (vetoChange(specialization, _specializations, "specializations")) return;
			if (_specializations == UML13.MBase.UndefinedSet) getSpecializations();
			_specializations.Remove(specialization);
			if (specialization != null && ((UML13.MGeneralization)specialization)._parent == this) specialization.setParent(null);
			if (_toolObject == null) UML13.MFactory.createGeneralizableElementInTool(this);
			if (_toolObject != null) UML13.MFactory.removeSpecializationInTool(this, specialization);
		}
	}
}
