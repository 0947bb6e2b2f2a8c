/*
 * Models a UML association class, an element that is both a class (via MClass) and an association,
 * holding its association, links, association roles, connection ends and an association-class
 * reference. Each reference field starts at a shared MBase sentinel and is filled lazily by its
 * getter, which asks MFactory for the tool's value when a tool object is attached. Every accessor
 * first runs the same guard sequence; mutators also consult vetoChange, force a load while the
 * field is still the sentinel, update local state, fix the back-reference on the other element,
 * then push the change to the tool. Whole-set setters route each difference through the
 * single-element add and remove methods, so those side effects happen per element.
 */
using System;
using ValdeLor.Collections;
namespace UML13
{
	/// <summary>
	/// Association-side members are implemented here on top of the MClass base, and every public
	/// accessor is virtual so a subclass can replace it.
	/// </summary>
	public class MAssociationClass : MClass, IAssociationClass
	{
		/// <summary>
		/// Each reference field below starts at an MBase sentinel object rather than null; getters
		/// compare against that sentinel by reference to tell "never loaded" apart from a loaded
		/// null or empty value.
		/// </summary>
		public IAssociation _association;
		public Set _links;
		public Set _associationRoles;
		public Set _connections;
		/// <summary>
		/// Paired with the other object's _association: setAssociationClass keeps both sides
		/// pointing at each other.
		/// </summary>
		public IAssociationClass _associationClass;
		/// <summary>
		/// Passes the tool object to the base; every field starts at its sentinel so its getter
		/// loads it on first use.
		/// </summary>
		public MAssociationClass(Object toolObject): base(toolObject)
		{
this._association = MBase.UndefinedAssociation;
this._links = MBase.UndefinedSet;
this._associationRoles = MBase.UndefinedSet;
this._connections = MBase.UndefinedSet;
this._associationClass = MBase.UndefinedAssociationClass;
		}

		public MAssociationClass()
		{
this._association = MBase.UndefinedAssociation;
this._links = MBase.UndefinedSet;
this._associationRoles = MBase.UndefinedSet;
this._connections = MBase.UndefinedSet;
this._associationClass = MBase.UndefinedAssociationClass;
		}
		
		/// <summary>
		/// As in every constructor, all five fields are set to their sentinels; a new overload that
		/// skipped this would leave null fields that the getters treat as already loaded.
		/// </summary>
		public MAssociationClass(String name): base(name)
		{
this._association = MBase.UndefinedAssociation;
this._links = MBase.UndefinedSet;
this._associationRoles = MBase.UndefinedSet;
this._connections = MBase.UndefinedSet;
this._associationClass = MBase.UndefinedAssociationClass;
		}

	/// <summary>
	/// A new empty set is built on each call, so nothing is ever reported here and changing the
	/// result has no effect on this object.
	/// </summary>
	public virtual Set getClassifiers() 
	{
    
		Set result = MFactory.newSet();
    
		return result;
	}
	
	/// <summary>
	/// Same as getClassifiers: a fresh empty set every time, as is getTargetClassifiers below.
	/// </summary>
	public virtual Set getSourceClassifiers() 
	{
    
		Set result = MFactory.newSet();
    
		return result;
	}

	public virtual Set getTargetClassifiers() 
	{
    
		Set result = MFactory.newSet();
    
		return result;
	}

	
	/// <summary>
	/// Scans getConnections, which may trigger a tool load, and returns the first end whose type
	/// equals classifier, or null when none does. Example: ends typed A and B with classifier B
	/// return the B end.
	/// </summary>
	public virtual IAssociationEnd getConnection(IClassifier classifier) 
	{
	
		Iterator e		= getConnections().Iterator();
		int    			k		= 0;
		
		while (e.hasNext()) 
		{
			IAssociationEnd l = (IAssociationEnd)e.next();
			
			// A null classifier matches only an untyped end.
			if ((l.getType() == null) && (classifier == null))			return l;
			// Equals is called on the end's type, so an untyped end is never compared here and a
			// typed end never matches a null classifier.
			if ((l.getType() != null) && (l.getType().Equals((Object)classifier)))	return l;

			k++;
		}
		
		// Did not find the connection.
		return null;
	}

	/// <summary>
	/// Returns the first typed end whose type differs from classifier; untyped ends are skipped.
	/// Example: ends typed A and B with classifier A give the B end, while a pair typed A and A
	/// gives null.
	/// </summary>
	public virtual IAssociationEnd getOtherConnection(IClassifier classifier) 
	{
	
		Iterator e		= getConnections().Iterator();
		int    			k		= 0;
		
		while (e.hasNext()) 
		{
			IAssociationEnd l = (IAssociationEnd) e.next();
			if ((l.getType() != null) && (!l.getType().Equals((Object)classifier)))	return l;
			
			k++;
		}
		
		// Did not find the connection.
		return null;
	}

	/// <summary>
	/// Lazy getter: a field still at the sentinel becomes null and, when a tool object is attached,
	/// is replaced through setAssociation with the association the tool reports.
	/// </summary>
	public virtual IAssociation getAssociation() 
	{
		// Debug ================================================================

		if (MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))	throw new WinSecurityException(GetType().FullName, "getAssociation");
		// Like the security check above, the deletion and ambiguity checks throw before the field
		// is read; monitor is then given the method name, field name and current value.
		if (_isDeleted)									throw new WinDeletionException(GetType().FullName, "getAssociation");
		if (MElement._ambiguityEnabled && (getAmbiguity("_association") != null))		throw new AmbiguityException("association", getAmbiguity("_association"));
		if (MElement._monitorEnabled)							monitor("getAssociation", "association", _association);
		
		// End debug ============================================================
    
    
		if (_association != MBase.UndefinedAssociation)
			return _association;
	  
		// The sentinel must be cleared before setAssociation is called: setAssociation reloads
		// whenever it still sees the sentinel, so leaving it in place would recurse back into this
		// getter.
		_association = null;
	    
		// Synchronize target and source.
		if (_toolObject != null)
		    setAssociation(MFactory.getAssociationFromTool((IAssociationClass) this, _association));
	    
	
		return _association;
	}

	/// <summary>
	/// Runs the guards plus vetoChange, then loads the current value so the old association is
	/// known before it is replaced.
	/// </summary>
	public virtual void setAssociation(IAssociation association) 
	{
		// Debug ================================================================

		if (MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))	throw new WinSecurityException(GetType().FullName, "setAssociation");
		if (_isDeleted)									throw new WinDeletionException(GetType().FullName, "setAssociation");
		if (MElement._ambiguityEnabled && (getAmbiguity("_association") != null))		throw new AmbiguityException("association", getAmbiguity("_association"));
		if (MElement._monitorEnabled)							monitor("setAssociation", "association", _association);
		// A veto returns without an exception, so a refused change looks the same to the caller as
		// an accepted one.
		if (vetoChange(_association, association, "association"))					return;
		
		// End debug ============================================================
	    
		if (_association == MBase.UndefinedAssociation)
		    getAssociation();
	    
	
		// The old value is kept so its back-reference can be cleared once the field holds the new
		// one.
		IAssociation oldValue = _association;
		_association = association;
	
		
	      	// The old association's class reference is cleared only if it still points at this
	      	// object, so one already moved elsewhere is left alone; the cast requires an
	      	// MAssociation.
	      	if ((oldValue != null) && (((MAssociation) oldValue)._associationClass == this))	oldValue.setAssociationClass(null);
	      	// The new association is pointed back at this object so both sides agree.
	      	if (association != null)									association.setAssociationClass(this);

		// Keep UML and tool synchronized.
		if (_toolObject == null)
		    MFactory.createAssociationClassInTool(this);
	    
		// A separate test rather than an else: it is evaluated after createAssociationClassInTool
		// has run, so the tool is updated whenever a tool object is present at this point.
		if (_toolObject != null)
		    MFactory.setAssociationInTool((IAssociationClass) this, _association);
	}

	/// <summary>
	/// Lazily starts an empty set, then, with a tool object, passes it to getLinksFromTool and
	/// applies the result through setLinks, so loaded links go through addLink like any other.
	/// </summary>
	public virtual Set getLinks() 
	{
		// Debug ================================================================

		if (MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))	throw new WinSecurityException(GetType().FullName, "getLinks");
		if (_isDeleted)									throw new WinDeletionException(GetType().FullName, "getLinks");
		if (MElement._ambiguityEnabled && (getAmbiguity("_links") != null))			throw new AmbiguityException("links", getAmbiguity("_links"));
		if (MElement._monitorEnabled)							monitor("getLinks", "links", _links);
		
		// End debug ============================================================
    
    
		if (_links != MBase.UndefinedSet)
			return _links;
	  
		// Replacing the sentinel first stops setLinks and addLink from calling back into this
		// getter.
		_links = MFactory.newSet();
	    
		// Synchronize target and source.
		if (_toolObject != null)
		    setLinks(MFactory.getLinksFromTool((IAssociation) this, _links));
	    
	
		return _links;
	}
	
	/// <summary>
	/// Replaces the whole link set by difference; links present in both sets are left untouched, so
	/// their back-references are never reset.
	/// </summary>
	public virtual void setLinks(Set links) 
	{	
		// Debug ================================================================

		if (MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))	throw new WinSecurityException(GetType().FullName, "setLinks");
		if (_isDeleted)									throw new WinDeletionException(GetType().FullName, "setLinks");
		if (MElement._ambiguityEnabled && (getAmbiguity("_links") != null))			throw new AmbiguityException("links", getAmbiguity("_links"));
		if (MElement._monitorEnabled)							monitor("setLinks", "links", _links);
		
		// End debug ============================================================
		
	    	if (_links == MBase.UndefinedSet)
	      		getLinks();
		
		// A null argument means empty, so every current link is removed.
		if (links == null)
		    	links = MFactory.newSet();

   	   	// Remove existing links.
	   	Set unmatchedLinks = _links.Minus(links);
	   	// Example: current {L1, L2}, argument {L2, L3}: L1 goes through removeLink here, then L3
	   	// through addLink below, and L2 is not touched.
	   	Iterator e = unmatchedLinks.Iterator();
		int k = 0;
		while (e.hasNext())
			{ removeLink((ILink) e.next()); k++; }
	    	
	   	// Add new links.
	   	Set newLinks = links.Minus(_links);
	   	Iterator f = newLinks.Iterator();
		int j = 0;
		while (f.hasNext())
			{ addLink((ILink) f.next()); j++; }

	}

	/// <summary>
	/// Inserts the link, points its association at this object, then mirrors the addition in the
	/// tool, creating this element in the tool first when no tool object is attached.
	/// </summary>
	public virtual void addLink(ILink link) 
	{
		// Debug ================================================================

		if (MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))	throw new WinSecurityException(GetType().FullName, "addLink");
		if (_isDeleted)									throw new WinDeletionException(GetType().FullName, "addLink");
		if (MElement._ambiguityEnabled && (getAmbiguity("_links") != null))			throw new AmbiguityException("links", getAmbiguity("_links"));
		if (MElement._monitorEnabled)							monitor("addLink", "links", _links);
		if (vetoChange(_links, link, "links"))						return;
		
		// End debug ============================================================
	    
	    	if (_links == MBase.UndefinedSet)
	      		getLinks();
	

		// A null link is not filtered before insertion; only the back-reference step below checks
		// for null.
		_links.Insert(link);
		
		// Keep UML and tool synchronized.
		if (link != null)
		    	link.setAssociation(this);
	    
		if (_toolObject == null)
		    MFactory.createAssociationClassInTool(this);
	    
		if (_toolObject != null)
		    MFactory.addLinkInTool((IAssociation) this, link);
	}

	public virtual void removeLink(ILink link) 
	{
		// Debug ================================================================

		if (MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))	throw new WinSecurityException(GetType().FullName, "removeLink");
		if (_isDeleted)									throw new WinDeletionException(GetType().FullName, "removeLink");
		if (MElement._ambiguityEnabled && (getAmbiguity("_links") != null))			throw new AmbiguityException("links", getAmbiguity("_links"));
		if (MElement._monitorEnabled)							monitor("removeLink", "links", _links);
		if (vetoChange(link, _links, "links"))						return;
		
		// End debug ============================================================
	    
	    	if (_links == MBase.UndefinedSet)
	      		getLinks();
	    

		// The local set changes first; the link's association is then cleared only if it still
		// refers to this object, read through the concrete MLink field, so the cast requires an
		// MLink.
		_links.Remove(link);

		// Keep UML and tool synchronized.
		if ((link != null) && (((MLink) link)._association == this))
	    		link.setAssociation(null);
	    
		if (_toolObject == null)
		    MFactory.createAssociationClassInTool(this);
	    
		if (_toolObject != null)
		    MFactory.removeLinkInTool((IAssociation) this, link);

	}
	/// <summary>
	/// Same lazy pattern as getLinks, except the factory receives this directly rather than cast to
	/// IAssociation.
	/// </summary>
	public virtual Set getAssociationRoles() 
	{
		// Debug ================================================================

		if (MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))	throw new WinSecurityException(GetType().FullName, "getAssociationRoles");
		if (_isDeleted)									throw new WinDeletionException(GetType().FullName, "getAssociationRoles");
		if (MElement._ambiguityEnabled && (getAmbiguity("_associationRoles") != null))	throw new AmbiguityException("associationRoles", getAmbiguity("_associationRoles"));
		if (MElement._monitorEnabled)							monitor("getAssociationRoles", "associationRoles", _associationRoles);
		
		// End debug ============================================================
    
    
		if (_associationRoles != MBase.UndefinedSet)
			return _associationRoles;
	  
		_associationRoles = MFactory.newSet();
	    
		// Synchronize target and source.
		if (_toolObject != null)
		    setAssociationRoles(MFactory.getAssociationRolesFromTool(this, _associationRoles));
	    
	
		return _associationRoles;
	}
	
	/// <summary>
	/// Same difference update as setLinks, routed through removeAssociationRole and
	/// addAssociationRole.
	/// </summary>
	public virtual void setAssociationRoles(Set associationRoles) 
	{	
		// Debug ================================================================

		if (MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))	throw new WinSecurityException(GetType().FullName, "setAssociationRoles");
		if (_isDeleted)									throw new WinDeletionException(GetType().FullName, "setAssociationRoles");
		if (MElement._ambiguityEnabled && (getAmbiguity("_associationRoles") != null))	throw new AmbiguityException("associationRoles", getAmbiguity("_associationRoles"));
		if (MElement._monitorEnabled)							monitor("setAssociationRoles", "associationRoles", _associationRoles);
		
		// End debug ============================================================
		
	    	if (_associationRoles == MBase.UndefinedSet)
	      		getAssociationRoles();
		
		if (associationRoles == null)
		    	associationRoles = MFactory.newSet();

   	   	// Remove existing associationRoles.
	   	Set unmatchedAssociationRoles = _associationRoles.Minus(associationRoles);
	   	Iterator e = unmatchedAssociationRoles.Iterator();
		int k = 0;
		while (e.hasNext())
			{ removeAssociationRole((IAssociationRole) e.next()); k++; }
	    	
	   	// Add new associationRoles.
	   	Set newAssociationRoles = associationRoles.Minus(_associationRoles);
	   	Iterator f = newAssociationRoles.Iterator();
		int j = 0;
		while (f.hasNext())
			{ addAssociationRole((IAssociationRole) f.next()); j++; }

	}

	/// <summary>
	/// Besides inserting, sets the role's base to this object; that base is the back-reference
	/// removeAssociationRole checks.
	/// </summary>
	public virtual void addAssociationRole(IAssociationRole associationRole) 
	{
		// Debug ================================================================

		if (MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))	throw new WinSecurityException(GetType().FullName, "addAssociationRole");
		if (_isDeleted)									throw new WinDeletionException(GetType().FullName, "addAssociationRole");
		if (MElement._ambiguityEnabled && (getAmbiguity("_associationRoles") != null))	throw new AmbiguityException("associationRoles", getAmbiguity("_associationRoles"));
		if (MElement._monitorEnabled)							monitor("addAssociationRole", "associationRoles", _associationRoles);
		if (vetoChange(_associationRoles, associationRole, "associationRoles"))					return;
		
		// End debug ============================================================
	    
	    	if (_associationRoles == MBase.UndefinedSet)
	      		getAssociationRoles();
	

		_associationRoles.Insert(associationRole);
		
		// Keep UML and tool synchronized.
		if (associationRole != null)
		    	associationRole.setBase(this);
	    
		if (_toolObject == null)
		    MFactory.createAssociationClassInTool(this);
	    
		if (_toolObject != null)
		    MFactory.addAssociationRoleInTool(this, associationRole);
	}

	public virtual void removeAssociationRole(IAssociationRole associationRole) 
	{
		// Debug ================================================================

		if (MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))	throw new WinSecurityException(GetType().FullName, "removeAssociationRole");
		if (_isDeleted)									throw new WinDeletionException(GetType().FullName, "removeAssociationRole");
		if (MElement._ambiguityEnabled && (getAmbiguity("_associationRoles") != null))	throw new AmbiguityException("associationRoles", getAmbiguity("_associationRoles"));
		if (MElement._monitorEnabled)							monitor("removeAssociationRole", "associationRoles", _associationRoles);
		if (vetoChange(associationRole, _associationRoles, "associationRoles"))					return;
		
		// End debug ============================================================
	    
	    	if (_associationRoles == MBase.UndefinedSet)
	      		getAssociationRoles();
	    

		// The role's base is cleared only if it still points here, read through the concrete
		// MAssociationRole field.
		_associationRoles.Remove(associationRole);

		// Keep UML and tool synchronized.
		if ((associationRole != null) && (((MAssociationRole)associationRole)._base == this))
	    		associationRole.setBase(null);
	    
		if (_toolObject == null)
		    MFactory.createAssociationClassInTool(this);
	    
		if (_toolObject != null)
		    MFactory.removeAssociationRoleInTool(this, associationRole);
	}

	/// <summary>
	/// Connection ends load lazily like the other sets; getConnection and getOtherConnection read
	/// through this getter, so the first lookup may query the tool.
	/// </summary>
	public virtual Set getConnections() 
	{
		// Debug ================================================================

		if (MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))	throw new WinSecurityException(GetType().FullName, "getConnections");
		if (_isDeleted)									throw new WinDeletionException(GetType().FullName, "getConnections");
		if (MElement._ambiguityEnabled && (getAmbiguity("_connections") != null))		throw new AmbiguityException("connections", getAmbiguity("_connections"));
		if (MElement._monitorEnabled)							monitor("getConnections", "connections", _connections);
		
		// End debug ============================================================
    
    
		if (_connections != MBase.UndefinedSet)
			return _connections;
	  
		_connections = MFactory.newSet();
	    
		// Synchronize target and source.
		if (_toolObject != null)
		    setConnections(MFactory.getConnectionsFromTool((IAssociation) this, _connections));
	    
	
		return _connections;
	}
	
	/// <summary>
	/// Difference update over association ends: an end kept in both sets is neither removed nor
	/// re-added, so its association reference stays set throughout.
	/// </summary>
	public virtual void setConnections(Set connections) 
	{	
		// Debug ================================================================

		if (MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))	throw new WinSecurityException(GetType().FullName, "setConnections");
		if (_isDeleted)									throw new WinDeletionException(GetType().FullName, "setConnections");
		if (MElement._ambiguityEnabled && (getAmbiguity("_connections") != null))		throw new AmbiguityException("connections", getAmbiguity("_connections"));
		if (MElement._monitorEnabled)							monitor("setConnections", "connections", _connections);
		
		// End debug ============================================================
		
	    	if (_connections == MBase.UndefinedSet)
	      		getConnections();
		
		if (connections == null)
		    	connections = MFactory.newSet();

   	   	// Remove existing connections.
	   	Set unmatchedConnections = _connections.Minus(connections);
	   	Iterator e = unmatchedConnections.Iterator();
		int k = 0;
		while (e.hasNext())
			{ removeConnection((IAssociationEnd) e.next()); k++; }
	    	
	   	// Add new connections.
	   	Set newConnections = connections.Minus(_connections);
	   	Iterator f = newConnections.Iterator();
		int j = 0;
		while (f.hasNext())
			{ addConnection((IAssociationEnd) f.next()); j++; }

	}

	/// <summary>
	/// The end's association is set to this object after insertion, and with no tool object the
	/// element is created in the tool before the end is added there.
	/// </summary>
	public virtual void addConnection(IAssociationEnd connection) 
	{
		// Debug ================================================================

		if (MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))	throw new WinSecurityException(GetType().FullName, "addConnection");
		if (_isDeleted)									throw new WinDeletionException(GetType().FullName, "addConnection");
		if (MElement._ambiguityEnabled && (getAmbiguity("_connections") != null))		throw new AmbiguityException("connections", getAmbiguity("_connections"));
		if (MElement._monitorEnabled)							monitor("addConnection", "connections", _connections);
		if (vetoChange(_connections, connection, "connections"))					return;
		
		// End debug ============================================================
	    
	    	if (_connections == MBase.UndefinedSet)
	      		getConnections();
	

		_connections.Insert(connection);
		
		// Keep UML and tool synchronized.
		if (connection != null)
		    	connection.setAssociation(this);
	    
		if (_toolObject == null)
		    MFactory.createAssociationClassInTool(this);
	    
		if (_toolObject != null)
		    MFactory.addConnectionInTool((IAssociation) this, connection);
	}

	public virtual void removeConnection(IAssociationEnd connection) 
	{
		// Debug ================================================================

		if (MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))	throw new WinSecurityException(GetType().FullName, "removeConnection");
		if (_isDeleted)									throw new WinDeletionException(GetType().FullName, "removeConnection");
		if (MElement._ambiguityEnabled && (getAmbiguity("_connections") != null))		throw new AmbiguityException("connections", getAmbiguity("_connections"));
		if (MElement._monitorEnabled)							monitor("removeConnection", "connections", _connections);
		if (vetoChange(connection, _connections, "connections"))					return;
		
		// End debug ============================================================
	    
	    	if (_connections == MBase.UndefinedSet)
	      		getConnections();
	    

		// Ends are detached only if still attached here, read through the concrete MAssociationEnd
		// field.
		_connections.Remove(connection);

		// Keep UML and tool synchronized.
		if ((connection != null) && (((MAssociationEnd)connection)._association == this))
	    		connection.setAssociation(null);
	    
		if (_toolObject == null)
		    MFactory.createAssociationClassInTool(this);
	    
		if (_toolObject != null)
		    MFactory.removeConnectionInTool((IAssociation) this, connection);

	}
	/// <summary>
	/// Mirrors getAssociation for the association-class reference: the sentinel becomes null before
	/// any tool load, so setAssociationClass does not loop back here.
	/// </summary>
	public virtual IAssociationClass getAssociationClass() 
	{
		// Debug ================================================================

		if (MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))	throw new WinSecurityException(GetType().FullName, "getAssociationClass");
		if (_isDeleted)									throw new WinDeletionException(GetType().FullName, "getAssociationClass");
		if (MElement._ambiguityEnabled && (getAmbiguity("_associationClass") != null))	throw new AmbiguityException("associationClass", getAmbiguity("_associationClass"));
		if (MElement._monitorEnabled)							monitor("getAssociationClass", "associationClass", _associationClass);
		
		// End debug ============================================================
    
    
		if (_associationClass != MBase.UndefinedAssociationClass)
			return _associationClass;
	  
		_associationClass = null;
	    
		// Synchronize target and source.
		if (_toolObject != null)
		    setAssociationClass(MFactory.getAssociationClassFromTool(this, _associationClass));
	    
	
		return _associationClass;
	}

	/// <summary>
	/// Mirrors setAssociation from the other side, keeping this object's _associationClass and the
	/// other object's _association paired.
	/// </summary>
	public virtual void setAssociationClass(IAssociationClass associationClass) 
	{
		// Debug ================================================================

		if (MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))	throw new WinSecurityException(GetType().FullName, "setAssociationClass");
		if (_isDeleted)									throw new WinDeletionException(GetType().FullName, "setAssociationClass");
		if (MElement._ambiguityEnabled && (getAmbiguity("_associationClass") != null))	throw new AmbiguityException("associationClass", getAmbiguity("_associationClass"));
		if (MElement._monitorEnabled)							monitor("setAssociationClass", "associationClass", _associationClass);
		if (vetoChange(_associationClass, associationClass, "associationClass"))					return;
		
		// End debug ============================================================
	    
		if (_associationClass == MBase.UndefinedAssociationClass)
		    getAssociationClass();
	    
	
		IAssociationClass oldValue = _associationClass;
		_associationClass = associationClass;
	
		
	      	// The old class is detached only if its _association is this object; the cast requires
	      	// an MAssociationClass, and its setAssociation(null) runs through its own guards and
	      	// veto.
	      	if ((oldValue != null) && (((MAssociationClass) oldValue)._association == this))	oldValue.setAssociation(null);
	      	// The new class is pointed back at this object through its setAssociation.
	      	if (associationClass != null)									associationClass.setAssociation(this);

		// Keep UML and tool synchronized.
		if (_toolObject == null)
		    MFactory.createAssociationClassInTool(this);
	    
		// Pushed after the local swap and back-reference updates, so the tool receives the final
		// value.
		if (_toolObject != null)
		    MFactory.setAssociationClassInTool(this, _associationClass);
	}
}
}
