/*
 * Models a link that is also an object: it records the association it belongs to and an ordered
 * sequence of link ends, its connections, both mirrored into a tool object via MFactory. Both
 * fields start at MBase sentinels and are loaded on first use, from the tool when one exists.
 * Connections are kept two-way with MLinkEnd: addConnection and removeConnection call setLink on
 * the end, and MLinkEnd.setLink calls back into them. setConnections replaces the whole sequence
 * by removing each current end and then adding each new one. Every accessor runs the security,
 * deletion and ambiguity guards first.
 */
using System;
using System.Collections.Generic;
using ValdeLor.Collections;
using System.Windows.Forms;
using static UML13.MBase;

namespace UML13
{
      [com.ms.vjsharp.cor.JavaInterfaces("1;UML13/ILinkObject;")]
  public class MLinkObject : MObject, ILinkObject
  {
    
    public IAssociation _association;
    /// <summary>
    /// Holds MBase.UndefinedSequence until getConnections replaces it with a sequence from
    /// MFactory.newSequence(). It is never reassigned after that, and later changes go through
    /// Insert and Remove on that same object.
    /// </summary>
    public ValdeLor.Collections.Sequence _connections;

		public MLinkObject(string name) : base(name)
		{	_association = MBase.UndefinedAssociation;
			_connections = MBase.UndefinedSequence;
		}
		
		public MLinkObject(object toolObject) : base(toolObject)
		{	_association = MBase.UndefinedAssociation;
			_connections = MBase.UndefinedSequence;
		}

		public MLinkObject() : base()
		{	_association = MBase.UndefinedAssociation;
			_connections = MBase.UndefinedSequence;
		}

    public virtual IAssociation getAssociation()
    {
      //@begin Object::getAssociation()
        if (_debugSecurityEnabled && (!_winSecurityMgr.getIsAccessible())) {
          throw new WinSecurityException(this.GetType().FullName, "getAssociation");
    		}
    
    		if (_isDeleted) {
          throw new WinDeletionException(this.GetType().FullName, "getAssociation");
    		}
    
    		if ((_ambiguityEnabled) && (getAmbiguity("_association") != null)) {
    			throw new AmbiguityException("association", getAmbiguity("_association"));
    		}
    
    		if (_monitorEnabled) monitor("getAssociation", "association", _association);
    		if (_association != MBase.UndefinedAssociation) {
    			return _association;
    		}
    		// Setting null first keeps setAssociation, which is called with the tool's value, from
    		// seeing the sentinel and reloading. setAssociation then calls addLink on that
    		// association and writes the value back to the tool.
    		_association = null;
    		if (_toolObject != null) {
    			setAssociation((IAssociation) MFactory.getAssociationFromTool((ILink) this, _association));
    			return (IAssociation) _association;
    		}
    		return (IAssociation) _association;
      //@end Object::getAssociation()
    }

    public virtual void setAssociation(IAssociation association)
    {
      //@begin Object::setAssociation(IAssociation association)
        if (_debugSecurityEnabled && (!_winSecurityMgr.getIsAccessible())) {
          throw new WinSecurityException(this.GetType().FullName, "setAssociation");
    		}
    
    		if (_isDeleted) {
          throw new WinDeletionException(this.GetType().FullName, "setAssociation");
    		}
    
    		if ((_ambiguityEnabled) && (getAmbiguity("_association") != null)) {
    			throw new AmbiguityException("association", getAmbiguity("_association"));
    		}
    
    
    		if (_monitorEnabled) monitor("setAssociation", "association", _association);
    		if (vetoChange(_association, association, "association")) {
    			return;
    		}
    		// Loading first makes oldAssociation the real previous association, so removeLink
    		// reaches the right one.
    		if (_association == MBase.UndefinedAssociation) getAssociation();
    		IAssociation oldAssociation = _association;
    		_association = association;
    		if (oldAssociation != null) {
    			oldAssociation.removeLink(this);
    		}

    		if (association != null) {
    			association.addLink(this);
    		}

    		// The second test is not an else, so if createLinkObjectInTool leaves a tool object in
    		// place, the change is pushed to it at once. The same pair of steps ends each mutator
    		// below.
    		if (_toolObject == null) {
    			MFactory.createLinkObjectInTool(this);
    		}
    		if (_toolObject != null) {
    			MFactory.setAssociationInTool((ILink) this, _association);
    		}
      //@end Object::setAssociation(IAssociation association)
    }

    public virtual ValdeLor.Collections.Sequence getConnections()
    {
      //@begin Object::getConnections()
        if (_debugSecurityEnabled && (!_winSecurityMgr.getIsAccessible())) {
          throw new WinSecurityException(this.GetType().FullName, "getConnections");
    		}
    
    		if (_isDeleted) {
          throw new WinDeletionException(this.GetType().FullName, "getConnections");
    		}
    
    		if ((_ambiguityEnabled) && (getAmbiguity("_connections") != null)) {
    			throw new AmbiguityException("connections", getAmbiguity("_connections"));
    		}
    
    		if (_monitorEnabled) monitor("getConnections", "connections", _connections);
    		if (_connections != MBase.UndefinedSequence) {
    			return _connections;
    		}
    		// Unlike the single-valued getters, the loaded empty state here is a sequence from
    		// MFactory.newSequence() rather than null.
    		_connections = MFactory.newSequence();
    		if (_toolObject != null) {
    			// The tool's sequence goes through setConnections, which adds each end through
    			// addConnection and so sets that end's link to this object.
    			setConnections((ValdeLor.Collections.Sequence) MFactory.getConnectionsFromTool((ILink) this, _connections));
    			return (ValdeLor.Collections.Sequence) _connections;
    		}
    		return (ValdeLor.Collections.Sequence) _connections;
      //@end Object::getConnections()
    }

    public virtual void setConnections(ValdeLor.Collections.Sequence connections)
    {
      //@begin Object::setConnections(ValdeLor.Collections.Sequence connections)
        if (_debugSecurityEnabled && (!_winSecurityMgr.getIsAccessible())) {
          throw new WinSecurityException(this.GetType().FullName, "setConnections");
    		}
    
    		if (_isDeleted) {
          throw new WinDeletionException(this.GetType().FullName, "setConnections");
    		}
    
    		if ((_ambiguityEnabled) && (getAmbiguity("_connections") != null)) {
    			throw new AmbiguityException("connections", getAmbiguity("_connections"));
    		}
    
    
    		if (_monitorEnabled) monitor("setConnections", "connections", _connections);
    		if (_connections == MBase.UndefinedSequence) getConnections();
    		// A null argument is replaced by a sequence from MFactory.newSequence(). When the
    		// current sequence equals the argument, the method returns with no removals, additions
    		// or tool calls.
    		if (connections == null) {
    			connections = MFactory.newSequence();
    		}
    		if (_connections.Equals(connections)) {
    			return;
    		}
    		// The loop runs over the ToSet() result rather than over _connections itself, because
    		// removeConnection removes from _connections during the loop. Each removal also clears
    		// the end's link if it still points here.
    		ValdeLor.Collections.Iterator i = ((ValdeLor.Collections.Collection)((ValdeLor.Collections.Collection)_connections).ToSet()).Iterator();
    		while(i.hasNext())
    		{
    			removeConnection((ILinkEnd) ((ValdeLor.Collections.Iterator)i).next());
    		}
    		// New ends are added in the argument's order, each through addConnection, so each one
    		// gets setLink(this) and a tool update.
    		ValdeLor.Collections.Iterator j = ((ValdeLor.Collections.Collection)connections).Iterator();
    		while(j.hasNext())
    		{
    			addConnection((ILinkEnd) ((ValdeLor.Collections.Iterator)j).next());
    		}
      //@end Object::setConnections(ValdeLor.Collections.Sequence connections)
    }

    public virtual void addConnection(ILinkEnd connection)
    {
      //@begin Object::addConnection(ILinkEnd connection)
        if (_debugSecurityEnabled && (!_winSecurityMgr.getIsAccessible())) {
          throw new WinSecurityException(this.GetType().FullName, "addConnection");
    		}
    
    		if (_isDeleted) {
          throw new WinDeletionException(this.GetType().FullName, "addConnection");
    		}
    
    		if ((_ambiguityEnabled) && (getAmbiguity("_connections") != null)) {
    			throw new AmbiguityException("connections", getAmbiguity("_connections"));
    		}
    
    
    		if (_monitorEnabled) monitor("addConnection", "connections", _connections);
    		if (vetoChange(_connections, connection, "connections")) {
    			return;
    		}
    		if (_connections == MBase.UndefinedSequence) getConnections();
    		// The end is inserted here first. connection.setLink(this) then detaches it from any
    		// other link it held and, unless vetoChange stops it, calls addConnection back on this
    		// object.
    		_connections.Insert(connection);
    		if (connection != null) {
    			connection.setLink(this);
    		}

    		if (_toolObject == null) {
    			MFactory.createLinkObjectInTool(this);
    		}
    		if (_toolObject != null) {
    			MFactory.addConnectionInTool((ILink) this, connection);
    		}
      //@end Object::addConnection(ILinkEnd connection)
    }

    public virtual void removeConnection(ILinkEnd connection)
    {
      //@begin Object::removeConnection(ILinkEnd connection)
        if (_debugSecurityEnabled && (!_winSecurityMgr.getIsAccessible())) {
          throw new WinSecurityException(this.GetType().FullName, "removeConnection");
    		}
    
    		if (_isDeleted) {
          throw new WinDeletionException(this.GetType().FullName, "removeConnection");
    		}
    
    		if ((_ambiguityEnabled) && (getAmbiguity("_connections") != null)) {
    			throw new AmbiguityException("connections", getAmbiguity("_connections"));
    		}
    
    
    		if (_monitorEnabled) monitor("removeConnection", "connections", _connections);
    		if (vetoChange(connection, _connections, "connections")) {
    			return;
    		}
    		if (_connections == MBase.UndefinedSequence) getConnections();
    		// The test below calls setLink(null) only while the end still points at this link.
    		// When MLinkEnd.setLink is moving the end to another link, its _link already names the
    		// new link, so this call only drops the end from the sequence.
    		_connections.Remove(connection);
    		if ((connection != null) && ((MLinkEnd) connection)._link == this) {
    			connection.setLink(null);
    		}

    		if (_toolObject == null) {
    			MFactory.createLinkObjectInTool(this);
    		}
    		if (_toolObject != null) {
    			MFactory.removeConnectionInTool((ILink) this, connection);
    		}
      //@end Object::removeConnection(ILinkEnd connection)
    }
    
    
  }
}
