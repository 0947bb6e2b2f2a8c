/*
 * Models an association whose attributes and relationship sets are loaded lazily. Each field
 * starts as an undefined marker from MBase. On first read, its getter replaces the marker with an
 * empty value and, when a tool object is attached, fills it with data fetched through MFactory.
 * Set-valued setters compare the current set with the requested one and call the single-item add
 * and remove methods. Those methods keep the opposite element's back-reference in step and pass
 * each change to the tool through MFactory. Accessors first run shared guards for security,
 * deletion, ambiguity and monitoring, and the derived queries recompute parents, children and
 * classifiers on every call.
 */
using System;
namespace UML13
{
	
	/// <summary>A physical relationship among classes describing connections which may exist among their instances.</summary>
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IAssociation;")]
	public class MAssociation:MRelationship, IAssociation
	{
		/// <summary>
		/// Boxed so that the shared MBase.UndefinedBoolean instance can mean "not loaded yet";
		/// getIsAbstract and setIsAbstract test for it by reference, so replacing it with an equal
		/// but different Boolean counts as loaded.
		/// </summary>
		public java.lang.Boolean _isAbstract; 
		/// <summary>
		/// Generalizations in which this association is the child; addGeneralization calls
		/// setChild(this) on each one it inserts.
		/// </summary>
		public ValdeLor.Collections.Set _generalizations; 
		/// <summary>
		/// Generalizations in which this association is the parent; kept in step through setParent
		/// in the specialization add and remove methods.
		/// </summary>
		public ValdeLor.Collections.Set _specializations; 
		/// <summary>
		/// Links whose association is this one, maintained through link.setAssociation by addLink
		/// and removeLink.
		/// </summary>
		public ValdeLor.Collections.Set _links; 
		/// <summary>
		/// Association roles based on this association, maintained through setBase by the role add
		/// and remove methods.
		/// </summary>
		public ValdeLor.Collections.Set _associationRoles; 
		/// <summary>
		/// Association ends of this association; getConnection, getOtherConnection, getClassifiers
		/// and the source and target queries all iterate this set.
		/// </summary>
		public ValdeLor.Collections.Set _connections; 
		/// <summary>
		/// Single-valued relation: MBase.UndefinedAssociationClass means not loaded, while null
		/// after loading means there is no association class.
		/// </summary>
		public IAssociationClass _associationClass; 
		public ValdeLor.Collections.Set _specializationsFromTool; 
		
		/// <summary>
		/// Passes the tool object to the base constructor and marks every lazily loaded field
		/// undefined, so each getter's first call asks MFactory for data from that tool object.
		/// </summary>
		public MAssociation(System.Object toolObject):base(toolObject)
		{
			_isAbstract = MBase.UndefinedBoolean;
			_generalizations = MBase.UndefinedSet;
			_specializations = MBase.UndefinedSet;
			_links = MBase.UndefinedSet;
			_associationRoles = MBase.UndefinedSet;
			_connections = MBase.UndefinedSet;
			_associationClass = MBase.UndefinedAssociationClass;
			_specializationsFromTool = MFactory.newSet();
		}
		
		/// <summary>
		/// Same field setup as the other constructors, with the base built without arguments.
		/// </summary>
		public MAssociation():base()
		{
			_isAbstract = MBase.UndefinedBoolean;
			_generalizations = MBase.UndefinedSet;
			_specializations = MBase.UndefinedSet;
			_links = MBase.UndefinedSet;
			_associationRoles = MBase.UndefinedSet;
			_connections = MBase.UndefinedSet;
			_associationClass = MBase.UndefinedAssociationClass;
			_specializationsFromTool = MFactory.newSet();
		}
		
		/// <summary>
		/// Same field setup as the other constructors, with the name handed to the base
		/// constructor.
		/// </summary>
		public MAssociation(System.String name):base(name)
		{
			_isAbstract = MBase.UndefinedBoolean;
			_generalizations = MBase.UndefinedSet;
			_specializations = MBase.UndefinedSet;
			_links = MBase.UndefinedSet;
			_associationRoles = MBase.UndefinedSet;
			_connections = MBase.UndefinedSet;
			_associationClass = MBase.UndefinedAssociationClass;
			_specializationsFromTool = MFactory.newSet();
		}
		
		/// <summary>
		/// Collects the type of every navigable end. With ends typed A (navigable) and B (not
		/// navigable), the result is {A}, and getSourceClassifiers returns {B}. Ends of the same
		/// type give one entry because the result is a set.
		/// </summary>
		public override ValdeLor.Collections.Set getTargetClassifiers()
		{
			ValdeLor.Collections.Set result = MFactory.newSet();
			ValdeLor.Collections.Iterator iter = getConnections().Iterator();
			for (int i = 0; iter.hasNext(); i++)
			{
				IAssociationEnd e1 = (IAssociationEnd) iter.next();
				if (e1.getIsNavigable())
					result.Insert(e1.getType());
			}
			return result;
		}
		
		/// <summary>
		/// Returns the first end whose type equals the classifier, or null if none matches. A null
		/// classifier matches only an end whose type is null, which keeps Equals from being called
		/// on a null type.
		/// </summary>
		public virtual IAssociationEnd getConnection(IClassifier classifier)
		{
			ValdeLor.Collections.Iterator iter = getConnections().Iterator();
			for (int i = 0; iter.hasNext(); i++)
			{
				IAssociationEnd e1 = (IAssociationEnd) iter.next();
				if (e1.getType() == null && classifier == null)
					return e1;
				else if (e1.getType() != null && e1.getType().Equals(classifier))
					return e1;
			}
			return null;
		}
		
		/// <summary>
		/// Returns the first end with a non-null type different from the classifier. With ends
		/// typed A and B and classifier A, it returns the B end. If both ends are typed A, it
		/// returns null. With a null classifier, it returns the first end that has a type.
		/// </summary>
		public virtual IAssociationEnd getOtherConnection(IClassifier classifier)
		{
			ValdeLor.Collections.Iterator iter = getConnections().Iterator();
			for (int i = 0; iter.hasNext(); i++)
			{
				IAssociationEnd e1 = (IAssociationEnd) iter.next();
				if (e1.getType() != null && !e1.getType().Equals(classifier))
					return e1;
			}
			return null;
		}
		
		/// <summary>
		/// Starts from the direct parents and adds each round's set to the result. The next round's
		/// set is whatever Invoke with "getParents" returns for the current one. The loop stops
		/// when that set is empty.
		/// </summary>
		public virtual ValdeLor.Collections.Set getAllParents()
		{
			ValdeLor.Collections.Set result = MFactory.newSet();
			for (ValdeLor.Collections.Set temp = getParents(); temp.Size() > 0; temp = (ValdeLor.Collections.Set) temp.Invoke("getParents", null, null))
				result.InsertAll(temp);
			return result;
		}
		
		/// <summary>
		/// Walks the specialization side the way getAllParents walks generalizations, but collects
		/// with Union, which returns the combined set, so the result must be reassigned each round.
		/// </summary>
		public virtual ValdeLor.Collections.Set getAllChildren()
		{
			ValdeLor.Collections.Set result = MFactory.newSet();
			for (ValdeLor.Collections.Set temp = getChildren(); temp.Size() > 0; temp = (ValdeLor.Collections.Set) temp.Invoke("getChildren", null, null))
				result = result.Union(temp);
			return result;
		}
		
		/// <summary>
		/// Maps the generalization set through each element's getParent by name via Invoke, loading
		/// the generalizations first if needed.
		/// </summary>
		public virtual ValdeLor.Collections.Set getParents()
		{
			
			return (ValdeLor.Collections.Set) (getGeneralizations().Invoke("getParent"));
		}
		
		/// <summary>
		/// Types of all ends, gathered by invoking getType on each connection. Ends that share a
		/// type give one entry.
		/// </summary>
		public override ValdeLor.Collections.Set getClassifiers()
		{
			return (ValdeLor.Collections.Set) ((ValdeLor.Collections.Collection) getConnections()).Invoke("getType");
		}
		
		/// <summary>
		/// Maps the specialization set through each element's getChild via Invoke.
		/// </summary>
		public virtual ValdeLor.Collections.Set getChildren()
		{
			
			return (ValdeLor.Collections.Set) (getSpecializations().Invoke("getChild"));
		}
		
		/// <summary>
		/// Complement of getTargetClassifiers: types of the ends that are not navigable.
		/// </summary>
		public override ValdeLor.Collections.Set getSourceClassifiers()
		{
			ValdeLor.Collections.Set result = MFactory.newSet();
			ValdeLor.Collections.Iterator iter = getConnections().Iterator();
			for (int i = 0; iter.hasNext(); i++)
			{
				IAssociationEnd e1 = (IAssociationEnd) iter.next();
				if (!(e1.getIsNavigable()))
					result.Insert(e1.getType());
			}
			return result;
		}
		
		/// <summary>
		/// True when the association has no generalizations. Calling getGeneralizations here loads
		/// them from the tool if they are still undefined.
		/// </summary>
		public virtual System.Boolean getIsRoot()
		{
			// Security check: runs only when debug security is enabled, and fails when the
			// security manager reports no access.
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "getIsRoot");
			// Deleted elements reject every accessor, including pure queries like this one.
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "getIsRoot");
			return (getGeneralizations().Size() == 0);
		}
		
		/// <summary>
		/// True when nothing specializes this association. It goes through getSpecializations, so
		/// it triggers the same lazy load.
		/// </summary>
		public virtual System.Boolean getIsLeaf()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "getIsLeaf");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "getIsLeaf");
			return (getSpecializations().Size() == 0);
		}
		
		/// <summary>
		/// Returns the cached flag once loaded. Otherwise it defaults to false and, if a tool
		/// object exists, replaces that default with the value obtained from the tool.
		/// </summary>
		public virtual System.Boolean getIsAbstract()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "getIsAbstract");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "getIsAbstract");
			// When ambiguity tracking is on, a recorded ambiguity for this field blocks both
			// reading and writing it.
			if (MElement._ambiguityEnabled && getAmbiguity("_isAbstract") != null)
				throw new AmbiguityException("isAbstract", getAmbiguity("_isAbstract"));
			if (MElement._monitorEnabled)
				monitor("getIsAbstract", "isAbstract", _isAbstract);
			if (_isAbstract != MBase.UndefinedBoolean)
				return _isAbstract.booleanValue();
			_isAbstract = MFactory.newBoolean(MFactory.newBoolean(false));
			// Without a tool object, false stays cached and later reads return it without
			// consulting MFactory again.
			if (_toolObject != null)
				_isAbstract = MFactory.newBoolean(MFactory.getIsAbstractFromTool((IAssociation) this, _isAbstract));
			return _isAbstract.booleanValue();
		}
		
		/// <summary>
		/// Loads the current value before the veto check so vetoChange compares against a real
		/// value rather than the undefined marker. If the veto passes, the field is overwritten.
		/// Unlike the relation setters, nothing is passed to the tool here.
		/// </summary>
		public virtual void  setIsAbstract(System.Boolean isAbstract)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "setIsAbstract");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "setIsAbstract");
			if (MElement._ambiguityEnabled && getAmbiguity("_isAbstract") != null)
				throw new AmbiguityException("isAbstract", getAmbiguity("_isAbstract"));
			if (MElement._monitorEnabled)
				monitor("setIsAbstract", "isAbstract", _isAbstract);
			if (_isAbstract == MBase.UndefinedBoolean)
				getIsAbstract();
			// A true result from vetoChange cancels the update, and the method returns with the
			// field unchanged.
			if (vetoChange(_isAbstract, isAbstract, "isAbstract"))
				return;
			_isAbstract = MFactory.newBoolean(isAbstract);
		}
		
		/// <summary>
		/// Lazy getter. After the first call, the same set instance is returned each time, so
		/// callers see later additions and removals.
		/// </summary>
		public virtual ValdeLor.Collections.Set getGeneralizations()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "getGeneralizations");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "getGeneralizations");
			if (MElement._ambiguityEnabled && getAmbiguity("_generalizations") != null)
				throw new AmbiguityException("generalizations", getAmbiguity("_generalizations"));
			if (MElement._monitorEnabled)
				monitor("getGeneralizations", "generalizations", _generalizations);
			if (_generalizations != MBase.UndefinedSet)
				return _generalizations;
			// The field gets an empty set before the tool is consulted. setGeneralizations then
			// finds it defined and does not call back into this getter, and every fetched item
			// counts as an addition.
			_generalizations = MFactory.newSet();
			if (_toolObject != null)
				setGeneralizations(MFactory.getGeneralizationsFromTool(this, _generalizations));
			return _generalizations;
		}
		
		/// <summary>
		/// Replaces the set by difference. With current {g1, g2} and requested {g2, g3}, it calls
		/// removeGeneralization(g1) and then addGeneralization(g3), and g2 is left alone. Passing
		/// null clears the whole set.
		/// </summary>
		public virtual void  setGeneralizations(ValdeLor.Collections.Set generalizations)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "setGeneralizations");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "setGeneralizations");
			if (MElement._ambiguityEnabled && getAmbiguity("_generalizations") != null)
				throw new AmbiguityException("generalizations", getAmbiguity("_generalizations"));
			if (MElement._monitorEnabled)
				monitor("setGeneralizations", "generalizations", _generalizations);
			if (_generalizations == MBase.UndefinedSet)
				getGeneralizations();
			if (generalizations == null)
				generalizations = MFactory.newSet();
			// Removals run before additions, and each goes through the single-item method, so
			// vetoes, back-references and tool updates apply one element at a time.
			ValdeLor.Collections.Set removals = _generalizations.Minus(generalizations);
			ValdeLor.Collections.Iterator iter1 = removals.Iterator();
			for (int i1 = 0; iter1.hasNext(); i1++)
			{
				IGeneralization e1 = (IGeneralization) iter1.next();
				removeGeneralization(e1);
			}
			ValdeLor.Collections.Set additions = generalizations.Minus(_generalizations);
			ValdeLor.Collections.Iterator iter2 = additions.Iterator();
			for (int i2 = 0; iter2.hasNext(); i2++)
			{
				IGeneralization e2 = (IGeneralization) iter2.next();
				addGeneralization(e2);
			}
		}
		
		/// <summary>
		/// Inserts the generalization and points its child at this association. It then makes sure
		/// a tool-side counterpart exists before passing the addition to the tool.
		/// </summary>
		public virtual void  addGeneralization(IGeneralization generalization)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "addGeneralization");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "addGeneralization");
			if (MElement._ambiguityEnabled && getAmbiguity("_generalizations") != null)
				throw new AmbiguityException("generalizations", getAmbiguity("_generalizations"));
			if (MElement._monitorEnabled)
				monitor("addGeneralization", "generalizations", _generalizations);
			// The veto is checked before the lazy load, so vetoChange receives the field as it
			// stands, which may still be the undefined marker.
			if (vetoChange(_generalizations, generalization, "generalizations"))
				return ;
			if (_generalizations == MBase.UndefinedSet)
				getGeneralizations();
			_generalizations.Insert(generalization);
			// The back-reference is set only for a non-null argument.
			if (generalization != null)
				generalization.setChild(this);
			// With no tool object yet, MFactory is asked to create one. The next test is separate,
			// so the addition reaches the tool only if a tool object exists by then.
			if (_toolObject == null)
				MFactory.createAssociationInTool(this);
			if (_toolObject != null)
				MFactory.addGeneralizationInTool(this, generalization);
		}
		
		/// <summary>
		/// Removes the generalization and, if its child is still this association, clears that
		/// child. The change is then passed to the tool the same way as an addition.
		/// </summary>
		public virtual void  removeGeneralization(IGeneralization generalization)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "removeGeneralization");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "removeGeneralization");
			if (MElement._ambiguityEnabled && getAmbiguity("_generalizations") != null)
				throw new AmbiguityException("generalizations", getAmbiguity("_generalizations"));
			if (MElement._monitorEnabled)
				monitor("removeGeneralization", "generalizations", _generalizations);
			if (vetoChange(generalization, _generalizations, "generalizations"))
				return ;
			if (_generalizations == MBase.UndefinedSet)
				getGeneralizations();
			_generalizations.Remove(generalization);
			// Clears the child only when it still points here, so a generalization already moved
			// to another child keeps its new owner. The argument must be an MGeneralization for
			// this cast to succeed.
			if (generalization != null && ((MGeneralization) generalization)._child == this)
				generalization.setChild(null);
			if (_toolObject == null)
				MFactory.createAssociationInTool(this);
			if (_toolObject != null)
				MFactory.removeGeneralizationInTool(this, generalization);
		}
		
		/// <summary>
		/// Lazy getter for the parent side of generalizations. It follows the same load pattern as
		/// getGeneralizations, and its set is the one getChildren and getIsLeaf read.
		/// </summary>
		public virtual ValdeLor.Collections.Set getSpecializations()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "getSpecializations");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "getSpecializations");
			if (MElement._ambiguityEnabled && getAmbiguity("_specializations") != null)
				throw new AmbiguityException("specializations", getAmbiguity("_specializations"));
			if (MElement._monitorEnabled)
				monitor("getSpecializations", "specializations", _specializations);
			if (_specializations != MBase.UndefinedSet)
				return _specializations;
			_specializations = MFactory.newSet();
			if (_toolObject != null)
				setSpecializations(MFactory.getSpecializationsFromTool(this, _specializations));
			return _specializations;
		}
		
		/// <summary>
		/// Same difference-based replacement as setGeneralizations, applied to specializations.
		/// Null empties the set.
		/// </summary>
		public virtual void  setSpecializations(ValdeLor.Collections.Set specializations)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "setSpecializations");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "setSpecializations");
			if (MElement._ambiguityEnabled && getAmbiguity("_specializations") != null)
				throw new AmbiguityException("specializations", getAmbiguity("_specializations"));
			if (MElement._monitorEnabled)
				monitor("setSpecializations", "specializations", _specializations);
			if (_specializations == MBase.UndefinedSet)
				getSpecializations();
			if (specializations == null)
				specializations = MFactory.newSet();
			ValdeLor.Collections.Set removals = _specializations.Minus(specializations);
			ValdeLor.Collections.Iterator iter1 = removals.Iterator();
			for (int i1 = 0; iter1.hasNext(); i1++)
			{
				IGeneralization e1 = (IGeneralization) iter1.next();
				removeSpecialization(e1);
			}
			ValdeLor.Collections.Set additions = specializations.Minus(_specializations);
			ValdeLor.Collections.Iterator iter2 = additions.Iterator();
			for (int i2 = 0; iter2.hasNext(); i2++)
			{
				IGeneralization e2 = (IGeneralization) iter2.next();
				addSpecialization(e2);
			}
		}
		
		/// <summary>
		/// Inserts the specialization and sets its parent to this association, then passes the
		/// addition to the tool, creating a tool counterpart first if none exists.
		/// </summary>
		public virtual void  addSpecialization(IGeneralization specialization)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "addSpecialization");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "addSpecialization");
			if (MElement._ambiguityEnabled && getAmbiguity("_specializations") != null)
				throw new AmbiguityException("specializations", getAmbiguity("_specializations"));
			if (MElement._monitorEnabled)
				monitor("addSpecialization", "specializations", _specializations);
			if (vetoChange(_specializations, specialization, "specializations"))
				return ;
			if (_specializations == MBase.UndefinedSet)
				getSpecializations();
			_specializations.Insert(specialization);
			if (specialization != null)
				specialization.setParent(this);
			if (_toolObject == null)
				MFactory.createAssociationInTool(this);
			if (_toolObject != null)
				MFactory.addSpecializationInTool(this, specialization);
		}
		
		/// <summary>
		/// Removes the specialization and clears its parent only if that parent is still this
		/// association, then informs the tool.
		/// </summary>
		public virtual void  removeSpecialization(IGeneralization specialization)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "removeSpecialization");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "removeSpecialization");
			if (MElement._ambiguityEnabled && getAmbiguity("_specializations") != null)
				throw new AmbiguityException("specializations", getAmbiguity("_specializations"));
			if (MElement._monitorEnabled)
				monitor("removeSpecialization", "specializations", _specializations);
			if (vetoChange(specialization, _specializations, "specializations"))
				return ;
			if (_specializations == MBase.UndefinedSet)
				getSpecializations();
			_specializations.Remove(specialization);
			// The argument must be an MGeneralization for the _parent check to read its field.
			if (specialization != null && ((MGeneralization) specialization)._parent == this)
				specialization.setParent(null);
			if (_toolObject == null)
				MFactory.createAssociationInTool(this);
			if (_toolObject != null)
				MFactory.removeSpecializationInTool(this, specialization);
		}
		
		/// <summary>
		/// Lazy getter for links. The first read loads them from the tool when one is attached, and
		/// later reads return the cached set.
		/// </summary>
		public virtual ValdeLor.Collections.Set getLinks()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "getLinks");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "getLinks");
			if (MElement._ambiguityEnabled && getAmbiguity("_links") != null)
				throw new AmbiguityException("links", getAmbiguity("_links"));
			if (MElement._monitorEnabled)
				monitor("getLinks", "links", _links);
			if (_links != MBase.UndefinedSet)
				return _links;
			_links = MFactory.newSet();
			if (_toolObject != null)
				setLinks(MFactory.getLinksFromTool(this, _links));
			return _links;
		}
		
		/// <summary>
		/// Replaces the links by removing those not requested and adding those not yet present.
		/// Null clears them all.
		/// </summary>
		public virtual void  setLinks(ValdeLor.Collections.Set links)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "setLinks");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "setLinks");
			if (MElement._ambiguityEnabled && getAmbiguity("_links") != null)
				throw new AmbiguityException("links", getAmbiguity("_links"));
			if (MElement._monitorEnabled)
				monitor("setLinks", "links", _links);
			if (_links == MBase.UndefinedSet)
				getLinks();
			if (links == null)
				links = MFactory.newSet();
			ValdeLor.Collections.Set removals = _links.Minus(links);
			ValdeLor.Collections.Iterator iter1 = removals.Iterator();
			for (int i1 = 0; iter1.hasNext(); i1++)
			{
				ILink e1 = (ILink) iter1.next();
				removeLink(e1);
			}
			ValdeLor.Collections.Set additions = links.Minus(_links);
			ValdeLor.Collections.Iterator iter2 = additions.Iterator();
			for (int i2 = 0; iter2.hasNext(); i2++)
			{
				ILink e2 = (ILink) iter2.next();
				addLink(e2);
			}
		}
		
		/// <summary>
		/// Inserts the link and points it back at this association, then passes the addition to the
		/// tool.
		/// </summary>
		public virtual void  addLink(ILink link)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "addLink");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "addLink");
			if (MElement._ambiguityEnabled && getAmbiguity("_links") != null)
				throw new AmbiguityException("links", getAmbiguity("_links"));
			if (MElement._monitorEnabled)
				monitor("addLink", "links", _links);
			if (vetoChange(_links, link, "links"))
				return ;
			if (_links == MBase.UndefinedSet)
				getLinks();
			_links.Insert(link);
			if (link != null)
				link.setAssociation(this);
			if (_toolObject == null)
				MFactory.createAssociationInTool(this);
			if (_toolObject != null)
				MFactory.addLinkInTool(this, link);
		}
		
		/// <summary>
		/// Removes the link, detaches it only if it still belongs to this association, and passes
		/// the removal to the tool.
		/// </summary>
		public virtual void  removeLink(ILink link)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "removeLink");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "removeLink");
			if (MElement._ambiguityEnabled && getAmbiguity("_links") != null)
				throw new AmbiguityException("links", getAmbiguity("_links"));
			if (MElement._monitorEnabled)
				monitor("removeLink", "links", _links);
			if (vetoChange(link, _links, "links"))
				return ;
			if (_links == MBase.UndefinedSet)
				getLinks();
			_links.Remove(link);
			// The argument must be an MLink for the _association field to be read.
			if (link != null && ((MLink) link)._association == this)
				link.setAssociation(null);
			if (_toolObject == null)
				MFactory.createAssociationInTool(this);
			if (_toolObject != null)
				MFactory.removeLinkInTool(this, link);
		}
		
		/// <summary>
		/// Lazy getter for association roles, filled from the tool through setAssociationRoles on
		/// first access.
		/// </summary>
		public virtual ValdeLor.Collections.Set getAssociationRoles()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "getAssociationRoles");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "getAssociationRoles");
			if (MElement._ambiguityEnabled && getAmbiguity("_associationRoles") != null)
				throw new AmbiguityException("associationRoles", getAmbiguity("_associationRoles"));
			if (MElement._monitorEnabled)
				monitor("getAssociationRoles", "associationRoles", _associationRoles);
			if (_associationRoles != MBase.UndefinedSet)
				return _associationRoles;
			_associationRoles = MFactory.newSet();
			if (_toolObject != null)
				setAssociationRoles(MFactory.getAssociationRolesFromTool(this, _associationRoles));
			return _associationRoles;
		}
		
		/// <summary>
		/// Difference-based replacement of association roles. Each change goes through
		/// addAssociationRole or removeAssociationRole.
		/// </summary>
		public virtual void  setAssociationRoles(ValdeLor.Collections.Set associationRoles)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "setAssociationRoles");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "setAssociationRoles");
			if (MElement._ambiguityEnabled && getAmbiguity("_associationRoles") != null)
				throw new AmbiguityException("associationRoles", getAmbiguity("_associationRoles"));
			if (MElement._monitorEnabled)
				monitor("setAssociationRoles", "associationRoles", _associationRoles);
			if (_associationRoles == MBase.UndefinedSet)
				getAssociationRoles();
			if (associationRoles == null)
				associationRoles = MFactory.newSet();
			ValdeLor.Collections.Set removals = _associationRoles.Minus(associationRoles);
			ValdeLor.Collections.Iterator iter1 = removals.Iterator();
			for (int i1 = 0; iter1.hasNext(); i1++)
			{
				IAssociationRole e1 = (IAssociationRole) iter1.next();
				removeAssociationRole(e1);
			}
			ValdeLor.Collections.Set additions = associationRoles.Minus(_associationRoles);
			ValdeLor.Collections.Iterator iter2 = additions.Iterator();
			for (int i2 = 0; iter2.hasNext(); i2++)
			{
				IAssociationRole e2 = (IAssociationRole) iter2.next();
				addAssociationRole(e2);
			}
		}
		
		/// <summary>
		/// Inserts the role and makes this association its base, then makes sure the tool has a
		/// counterpart before recording the addition.
		/// </summary>
		public virtual void  addAssociationRole(IAssociationRole associationRole)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "addAssociationRole");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "addAssociationRole");
			if (MElement._ambiguityEnabled && getAmbiguity("_associationRoles") != null)
				throw new AmbiguityException("associationRoles", getAmbiguity("_associationRoles"));
			if (MElement._monitorEnabled)
				monitor("addAssociationRole", "associationRoles", _associationRoles);
			if (vetoChange(_associationRoles, associationRole, "associationRoles"))
				return ;
			if (_associationRoles == MBase.UndefinedSet)
				getAssociationRoles();
			_associationRoles.Insert(associationRole);
			if (associationRole != null)
				associationRole.setBase(this);
			if (_toolObject == null)
				MFactory.createAssociationInTool(this);
			if (_toolObject != null)
				MFactory.addAssociationRoleInTool(this, associationRole);
		}
		
		/// <summary>
		/// Removes the role and resets its base only if that base is still this association, then
		/// passes the removal to the tool.
		/// </summary>
		public virtual void  removeAssociationRole(IAssociationRole associationRole)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "removeAssociationRole");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "removeAssociationRole");
			if (MElement._ambiguityEnabled && getAmbiguity("_associationRoles") != null)
				throw new AmbiguityException("associationRoles", getAmbiguity("_associationRoles"));
			if (MElement._monitorEnabled)
				monitor("removeAssociationRole", "associationRoles", _associationRoles);
			if (vetoChange(associationRole, _associationRoles, "associationRoles"))
				return ;
			if (_associationRoles == MBase.UndefinedSet)
				getAssociationRoles();
			_associationRoles.Remove(associationRole);
			// The argument must be an MAssociationRole for the _base field to be read.
			if (associationRole != null && ((MAssociationRole) associationRole)._base == this)
				associationRole.setBase(null);
			if (_toolObject == null)
				MFactory.createAssociationInTool(this);
			if (_toolObject != null)
				MFactory.removeAssociationRoleInTool(this, associationRole);
		}
		
		/// <summary>
		/// Lazy getter for association ends. Every end query in this class reads through it, so the
		/// first such query may trigger the tool fetch.
		/// </summary>
		public virtual ValdeLor.Collections.Set getConnections()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "getConnections");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "getConnections");
			if (MElement._ambiguityEnabled && getAmbiguity("_connections") != null)
				throw new AmbiguityException("connections", getAmbiguity("_connections"));
			if (MElement._monitorEnabled)
				monitor("getConnections", "connections", _connections);
			if (_connections != MBase.UndefinedSet)
				return _connections;
			_connections = MFactory.newSet();
			if (_toolObject != null)
				setConnections(MFactory.getConnectionsFromTool(this, _connections));
			return _connections;
		}
		
		/// <summary>
		/// Difference-based replacement of ends. An end found in both sets is left untouched, and
		/// null removes every end.
		/// </summary>
		public virtual void  setConnections(ValdeLor.Collections.Set connections)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "setConnections");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "setConnections");
			if (MElement._ambiguityEnabled && getAmbiguity("_connections") != null)
				throw new AmbiguityException("connections", getAmbiguity("_connections"));
			if (MElement._monitorEnabled)
				monitor("setConnections", "connections", _connections);
			if (_connections == MBase.UndefinedSet)
				getConnections();
			if (connections == null)
				connections = MFactory.newSet();
			ValdeLor.Collections.Set removals = _connections.Minus(connections);
			ValdeLor.Collections.Iterator iter1 = removals.Iterator();
			for (int i1 = 0; iter1.hasNext(); i1++)
			{
				IAssociationEnd e1 = (IAssociationEnd) iter1.next();
				removeConnection(e1);
			}
			ValdeLor.Collections.Set additions = connections.Minus(_connections);
			ValdeLor.Collections.Iterator iter2 = additions.Iterator();
			for (int i2 = 0; iter2.hasNext(); i2++)
			{
				IAssociationEnd e2 = (IAssociationEnd) iter2.next();
				addConnection(e2);
			}
		}
		
		/// <summary>
		/// Inserts the end and sets its association to this one. It creates the tool-side
		/// association if needed and then adds the end there.
		/// </summary>
		public virtual void  addConnection(IAssociationEnd connection)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "addConnection");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "addConnection");
			if (MElement._ambiguityEnabled && getAmbiguity("_connections") != null)
				throw new AmbiguityException("connections", getAmbiguity("_connections"));
			if (MElement._monitorEnabled)
				monitor("addConnection", "connections", _connections);
			if (vetoChange(_connections, connection, "connections"))
				return ;
			if (_connections == MBase.UndefinedSet)
				getConnections();
			_connections.Insert(connection);
			if (connection != null)
				connection.setAssociation(this);
			if (_toolObject == null)
				MFactory.createAssociationInTool(this);
			if (_toolObject != null)
				MFactory.addConnectionInTool(this, connection);
		}
		
		/// <summary>
		/// Removes the end and detaches it only if its association is still this one, then passes
		/// the removal to the tool.
		/// </summary>
		public virtual void  removeConnection(IAssociationEnd connection)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "removeConnection");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "removeConnection");
			if (MElement._ambiguityEnabled && getAmbiguity("_connections") != null)
				throw new AmbiguityException("connections", getAmbiguity("_connections"));
			if (MElement._monitorEnabled)
				monitor("removeConnection", "connections", _connections);
			if (vetoChange(connection, _connections, "connections"))
				return ;
			if (_connections == MBase.UndefinedSet)
				getConnections();
			_connections.Remove(connection);
			// The argument must be an MAssociationEnd for the _association field to be read.
			if (connection != null && ((MAssociationEnd) connection)._association == this)
				connection.setAssociation(null);
			if (_toolObject == null)
				MFactory.createAssociationInTool(this);
			if (_toolObject != null)
				MFactory.removeConnectionInTool(this, connection);
		}
		
		/// <summary>
		/// Single-valued lazy getter: the loaded default is null rather than an empty set. A
		/// tool-supplied value is applied through setAssociationClass, so its back-reference is set
		/// as well.
		/// </summary>
		public virtual IAssociationClass getAssociationClass()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "getAssociationClass");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "getAssociationClass");
			if (MElement._ambiguityEnabled && getAmbiguity("_associationClass") != null)
				throw new AmbiguityException("associationClass", getAmbiguity("_associationClass"));
			if (MElement._monitorEnabled)
				monitor("getAssociationClass", "associationClass", _associationClass);
			if (_associationClass != MBase.UndefinedAssociationClass)
				return _associationClass;
			_associationClass = null;
			if (_toolObject != null)
				setAssociationClass(MFactory.getAssociationClassFromTool(this, _associationClass));
			return _associationClass;
		}
		
		/// <summary>
		/// Swaps the association class while keeping both sides consistent. The old class is
		/// detached if it still points here, the new one is attached, and the tool receives the
		/// final value.
		/// </summary>
		public virtual void  setAssociationClass(IAssociationClass associationClass)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(((System.Object) this).GetType().FullName, "setAssociationClass");
			if (_isDeleted)
				throw new WinDeletionException(((System.Object) this).GetType().FullName, "setAssociationClass");
			if (MElement._ambiguityEnabled && getAmbiguity("_associationClass") != null)
				throw new AmbiguityException("associationClass", getAmbiguity("_associationClass"));
			if (MElement._monitorEnabled)
				monitor("setAssociationClass", "associationClass", _associationClass);
			// The veto is checked before the lazy load, so the old value it sees may be the
			// undefined marker.
			if (vetoChange(_associationClass, associationClass, "associationClass"))
				return ;
			if (_associationClass == MBase.UndefinedAssociationClass)
				getAssociationClass();
			// The old value is saved before the field is overwritten, so it can still be detached
			// afterwards.
			IAssociationClass oldAssociationClass = _associationClass;
			_associationClass = associationClass;
			// Detaching only when the old class still points here avoids undoing a link it already
			// has to another association. The old value must be an MAssociationClass for this cast
			// to succeed.
			if (oldAssociationClass != null && ((MAssociationClass) oldAssociationClass)._association == this)
				oldAssociationClass.setAssociation(null);
			if (associationClass != null)
				associationClass.setAssociation(this);
			if (_toolObject == null)
				MFactory.createAssociationInTool(this);
			// The field is passed after the update, so the tool receives the new association
			// class, or null when it was cleared.
			if (_toolObject != null)
				MFactory.setAssociationClassInTool(this, _associationClass);
		}
	}
}
