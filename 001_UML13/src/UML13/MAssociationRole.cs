/*
 * Represents an association role with three lazily loaded properties: a multiplicity, a set of
 * messages and a base association. Each starts as a shared Undefined marker and is fetched from
 * the linked tool object on first read, after the same security, deletion, ambiguity and monitor
 * checks used by every accessor. setMessages diffs old and new contents and routes each change
 * through addMessage or removeMessage. Those methods also set or clear the message's communication
 * connection and mirror the change in the tool. setBase relinks the old and new associations,
 * while setMultiplicity only replaces and disposes the held value locally.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using ValdeLor.Collections;    

namespace UML13
{    
[JavaInterfaces("1;UML13/IAssociationRole;")]
public class MAssociationRole : MAssociation, IAssociationRole
{
    /// <summary>
    /// Holds MBase.UndefinedMultiplicity until loaded; afterwards null means no multiplicity.
    /// </summary>
    public IMultiplicity _multiplicity;
    /// <summary>
    /// Holds MBase.UndefinedSet until first read and a real set, possibly empty, after that.
    /// </summary>
    public Set _messages;
    /// <summary>
    /// Holds MBase.UndefinedAssociation until loaded; afterwards null means no base association.
    /// </summary>
    public IAssociation _base;
    
    /// <summary>
    /// Each constructor marks all three fields as unloaded, so the first read of each goes to the
    /// tool object if one exists.
    /// </summary>
    public  MAssociationRole(Object toolObject) : base(toolObject)
    {
        _multiplicity = MBase.UndefinedMultiplicity;
        _messages = MBase.UndefinedSet;
        _base = MBase.UndefinedAssociation;
    }
    
    public MAssociationRole() : base()
    {
        _multiplicity = MBase.UndefinedMultiplicity;
        _messages = MBase.UndefinedSet;
        _base = MBase.UndefinedAssociation;
    }
    
    public MAssociationRole(String name) : base(name)
    {
        _multiplicity = MBase.UndefinedMultiplicity;
        _messages = MBase.UndefinedSet;
        _base = MBase.UndefinedAssociation;
    }
    
    
    public virtual IMultiplicity getMultiplicity()
    {
        if (_debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))
        	throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getMultiplicity");
        
        if (_isDeleted)
        	throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getMultiplicity");
        
        if (_ambiguityEnabled && (getAmbiguity("_multiplicity") != null))
        	throw new AmbiguityException("multiplicity", getAmbiguity("_multiplicity"));
        
        if (_monitorEnabled)
        	monitor("getMultiplicity", "multiplicity", _multiplicity);
        
        if (_multiplicity != MBase.UndefinedMultiplicity)
        	return _multiplicity;
	else
	{
		// Null is stored first, so the nested setMultiplicity neither reloads through this getter
		// nor disposes anything. Without a tool object the result stays null.
		_multiplicity = null;
        	if (_toolObject != null)
        		setMultiplicity(MFactory.getMultiplicityFromTool(this, _multiplicity));
		return _multiplicity;
        }
    }

    
    public virtual void setMultiplicity(IMultiplicity multiplicity)
    {
        if (_debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))
        	throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setMultiplicity");

        if (_isDeleted)
        	throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setMultiplicity");
        
        if (_ambiguityEnabled && (getAmbiguity("_multiplicity") != null))
        	throw new AmbiguityException("multiplicity", getAmbiguity("_multiplicity"));
        
        if (_monitorEnabled)
        	monitor("setMultiplicity", "multiplicity", _multiplicity);
        
        // Loads the real current value first, so the veto check and the disposal below act on it
        // and not on the marker.
        if (_multiplicity == MBase.UndefinedMultiplicity)
        	getMultiplicity();
        
        if (vetoChange(_multiplicity, multiplicity, "multiplicity"))
        	return;
                
        // The replaced multiplicity is disposed before the new one is stored. Unlike the other
        // setters here, no back-link or tool call follows.
        if (_multiplicity != null)
        	_multiplicity.dispose();
        	
        _multiplicity = multiplicity;
    }

    
    public virtual Set getMessages()
    {
        if (_debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))
        	throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getMessages");
        
        if (_isDeleted)
        	throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getMessages");
        
        if (_ambiguityEnabled && (getAmbiguity("_messages") != null))
        	throw new AmbiguityException("messages", getAmbiguity("_messages"));
        
        if (_monitorEnabled)
        	monitor("getMessages", "messages", _messages);
        
        if (_messages != MBase.UndefinedSet)
        	return _messages;     	
        else
        {
        	// The empty set is stored before the tool is asked, so the nested setMessages finds a
        	// loaded value and does not call this getter again.
        	_messages = MFactory.newSet();
        	if (_toolObject != null)
        		setMessages(MFactory.getMessagesFromTool(this, _messages));
        	return _messages;
        }
    }

    
    public virtual void setMessages(Set messages)
    {
        if (_debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))
        	throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setMessages");
        
        if (_isDeleted)
        	throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setMessages");
        
        if (_ambiguityEnabled && (getAmbiguity("_messages") != null))
        	throw new AmbiguityException("messages", getAmbiguity("_messages"));
        
        if (_monitorEnabled)
        	monitor("setMessages", "messages", _messages);     	
        
        // Loads the current messages first, so the diff below works on real contents.
        if (_messages == MBase.UndefinedSet)
        	getMessages(); 
        
        // A null argument removes every current message.
        if (messages == null)
        	messages = MFactory.newSet();
        
        // Removals run before additions. With current {m1,m2} and new {m2,m3}, m1 is removed, m3
        // is added, and m2 keeps its connection.
        Set removedMessages = _messages.Minus(messages);
        Iterator removedMessagesIter = removedMessages.Iterator();
        
        for (int index1 = 0; removedMessagesIter.hasNext(); ++index1)
        	removeMessage((IMessage) removedMessagesIter.next());
        
        Set addedMessages = messages.Minus(_messages);
        Iterator addedMessagesIter = addedMessages.Iterator();
        
        for (int index1 = 0; addedMessagesIter.hasNext(); ++index1)
        	addMessage((IMessage) addedMessagesIter.next());
    }

    
    public virtual void addMessage(IMessage message)
    {
        if (_debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))
        	throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addMessage");

        if (_isDeleted)
        	throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addMessage");

        if (_ambiguityEnabled && (getAmbiguity("_messages") != null))
        	throw new AmbiguityException("messages", getAmbiguity("_messages"));
            	
        if (_monitorEnabled)
        	monitor("addMessage", "messages", _messages);
        
        // When vetoChange returns true, the set, the message and the tool are all left unchanged.
        if (vetoChange(_messages, message, "messages"))
        	return;
        
        if (_messages == MBase.UndefinedSet)
        	getMessages();
        
        _messages.Insert(message);
        
        // The message holds a single connection, so adding it here points that connection at this
        // role.
        if (message != null)
        	message.setCommunicationConnection(this);

        // The two tests are separate rather than if/else, so if creating the tool-side element
        // sets _toolObject, the new message is passed to the tool in the same call.
        if (_toolObject == null)
        	MFactory.createAssociationRoleInTool(this);

        if (_toolObject != null)
        	MFactory.addMessageInTool(this, message);
    }

    
    public virtual void removeMessage(IMessage message)
    {
        if (_debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))
        	throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeMessage");
       
        if (_isDeleted)
        	throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeMessage");
        
        if (_ambiguityEnabled && (getAmbiguity("_messages") != null))
        	throw new AmbiguityException("messages", getAmbiguity("_messages"));
        
        if (_monitorEnabled)
        	monitor("removeMessage", "messages", _messages);
        
        if (vetoChange(message, _messages, "messages"))
        	return;
        
        if (_messages == MBase.UndefinedSet)
        	getMessages();
        
        _messages.Remove(message);
        
        // The connection is cleared only if it still points at this role, so a message already
        // connected to another role keeps that link. The cast means any non-null message must be
        // an MMessage.
        if (message != null)
        	if (((MMessage) message)._communicationConnection == this)
        		message.setCommunicationConnection(null);
        
        if (_toolObject == null)
        	MFactory.createAssociationRoleInTool(this);  	

        if (_toolObject != null)
        	MFactory.removeMessageInTool(this, message);
    }

    
    public virtual IAssociation getBase()
    {
        if (_debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))
        	throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getBase");
        
        if (_isDeleted)
        	throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getBase");
        
        if (_ambiguityEnabled && (getAmbiguity("_base") != null))
        	throw new AmbiguityException("base", getAmbiguity("_base"));
        
        if (_monitorEnabled)
        	monitor("getBase", "base", _base);
        
        if (_base != MBase.UndefinedAssociation)
        	return _base;
	else
	{
		// Null is stored before the tool lookup, so setBase does not reload through this getter.
		// Without a tool object the base stays null.
		_base = null;
        	if (_toolObject != null)
        		setBase(MFactory.getBaseFromTool(this, _base));
		return _base;
        }
    }

    
    public virtual void setBase(IAssociation @base)
    {
        if (_debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))
        	throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setBase");
        
        if (_isDeleted)
        	throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setBase");
        
        if (_ambiguityEnabled && (getAmbiguity("_base") != null))
        	throw new AmbiguityException("base", getAmbiguity("_base"));
                
        if (_monitorEnabled)
        	monitor("setBase", "base", _base);
        
        if (vetoChange(_base, @base, "base"))
        	return;
        
        if (_base == MBase.UndefinedAssociation)
        	getBase();
        
        // The field changes before the old and new associations are notified, so their callbacks
        // already see the new base.
        IAssociation oldValue = _base;
        _base = @base;
        
        // Removes this role from the previous association and adds it to the new one; each step is
        // skipped for null.
        if (oldValue != null)
        	oldValue.removeAssociationRole(this);
        
        if (@base != null)
        	@base.addAssociationRole(this);
        
        if (_toolObject == null)
        	MFactory.createAssociationRoleInTool(this);

        if (_toolObject != null)
        	MFactory.setBaseInTool(this, _base);
    }

}}
