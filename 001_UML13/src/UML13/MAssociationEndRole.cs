/*
 * Represents an association end role with two lazily loaded properties, a set of qualifier
 * attributes and a base association end. Each starts as a shared Undefined marker and is fetched
 * from the linked tool object on first read. Every accessor first runs the same chain of security,
 * deletion, ambiguity and monitor checks. setAvailableQualifiers diffs old and new contents and
 * sends each change through addAvailableQualifier or removeAvailableQualifier, which keep the
 * attribute's back-link and the tool copy in step one item at a time. setBase swaps a single
 * reference and relinks the old and new ends.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using ValdeLor.Collections;    

namespace UML13
{    
[JavaInterfaces("1;UML13/IAssociationEndRole;")]
public class MAssociationEndRole : MAssociationEnd, IAssociationEndRole
{
    /// <summary>
    /// Holds MBase.UndefinedSet until first read and a real set, possibly empty, after that, so the
    /// marker and an empty set mean different things.
    /// </summary>
    public Set _availableQualifiers;
    /// <summary>
    /// Holds MBase.UndefinedAssociationEnd until loaded; after loading, null means there is no
    /// base.
    /// </summary>
    public IAssociationEnd _base;
    /// <summary>
    /// All three constructors put both fields into the unloaded state, so the first get goes to the
    /// tool object if there is one.
    /// </summary>
    public MAssociationEndRole(String name) : base(name)
    {
        _availableQualifiers = MBase.UndefinedSet;
        _base = MBase.UndefinedAssociationEnd;
    }
    
    public  MAssociationEndRole(Object toolObject) : base(toolObject)
    {
        _availableQualifiers = MBase.UndefinedSet;
        _base = MBase.UndefinedAssociationEnd;
    }
    
    public MAssociationEndRole() : base()
    {
        _availableQualifiers = MBase.UndefinedSet;
        _base = MBase.UndefinedAssociationEnd;
    }
    
    
    public virtual Set getAvailableQualifiers()
    {
        // A security or deletion failure throws here before the monitor ever records the call; the
        // same order is repeated in every accessor.
        if (_debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))
        	throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getAvailableQualifiers");
        
        if (_isDeleted)
        	throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getAvailableQualifiers");
        
        if (_ambiguityEnabled && (getAmbiguity("_availableQualifiers") != null))
        	throw new AmbiguityException("availableQualifiers", getAmbiguity("_availableQualifiers"));
        
        if (_monitorEnabled)
        	monitor("getAvailableQualifiers", "availableQualifiers", _availableQualifiers);
        
        // Compares by identity against the shared marker to tell whether the value was ever
        // loaded.
        if (_availableQualifiers != MBase.UndefinedSet)
        	return _availableQualifiers;     	
        else
        {
        	// The empty set is stored before the tool is asked, so the nested
        	// setAvailableQualifiers sees a loaded value and does not call back into this getter.
        	// With no tool object the result stays empty.
        	_availableQualifiers = MFactory.newSet();
        	if (_toolObject != null)
        		setAvailableQualifiers(MFactory.getAvailableQualifiersFromTool(this, _availableQualifiers));
        	return _availableQualifiers;
        }
    }

    
    public virtual void setAvailableQualifiers(Set availableQualifiers)
    {
        if (_debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))
        	throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setAvailableQualifiers");
        
        if (_isDeleted)
        	throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setAvailableQualifiers");
        
        if (_ambiguityEnabled && (getAmbiguity("_availableQualifiers") != null))
        	throw new AmbiguityException("availableQualifiers", getAmbiguity("_availableQualifiers"));
        
        if (_monitorEnabled)
        	monitor("setAvailableQualifiers", "availableQualifiers", _availableQualifiers);     	
        
        // Loads the current contents first, so the diff below compares against real data and not
        // the marker.
        if (_availableQualifiers == MBase.UndefinedSet)
        	getAvailableQualifiers(); 
        
        // A null argument clears the property, because every current qualifier then falls into the
        // removed diff.
        if (availableQualifiers == null)
        	availableQualifiers = MFactory.newSet();
        
        // Removals run before additions. With current {a,b} and new {b,c}, a is removed, then c is
        // added, and b is left untouched.
        Set removedAvailableQualifiers = _availableQualifiers.Minus(availableQualifiers);
        Iterator removedAvailableQualifiersIter = removedAvailableQualifiers.Iterator();
        
        for (int index1 = 0; removedAvailableQualifiersIter.hasNext(); ++index1)
        	removeAvailableQualifier((IAttribute) removedAvailableQualifiersIter.next());
        
        Set addedAvailableQualifiers = availableQualifiers.Minus(_availableQualifiers);
        Iterator addedAvailableQualifiersIter = addedAvailableQualifiers.Iterator();
        
        for (int index1 = 0; addedAvailableQualifiersIter.hasNext(); ++index1)
        	addAvailableQualifier((IAttribute) addedAvailableQualifiersIter.next());
    }

    
    public virtual void addAvailableQualifier(IAttribute availableQualifier)
    {
        if (_debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))
        	throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addAvailableQualifier");

        if (_isDeleted)
        	throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addAvailableQualifier");

        if (_ambiguityEnabled && (getAmbiguity("_availableQualifiers") != null))
        	throw new AmbiguityException("availableQualifiers", getAmbiguity("_availableQualifiers"));
            	
        if (_monitorEnabled)
        	monitor("addAvailableQualifier", "availableQualifiers", _availableQualifiers);
        
        // When vetoChange returns true, nothing changes in the set, the attribute or the tool.
        if (vetoChange(_availableQualifiers, availableQualifier, "availableQualifiers"))
        	return;
        
        if (_availableQualifiers == MBase.UndefinedSet)
        	getAvailableQualifiers();
        
        // A null qualifier is still inserted; only the back-link below is skipped for null.
        _availableQualifiers.Insert(availableQualifier);
        
        if (availableQualifier != null)
        	availableQualifier.addAssociationEndRole(this);
        
        // The two tests are separate rather than if/else, so if creating the tool-side element
        // sets _toolObject, the addition is passed to the tool in the same call.
        if (_toolObject == null)
        	MFactory.createAssociationEndRoleInTool(this);

        if (_toolObject != null)
        	MFactory.addAvailableQualifierInTool(this, availableQualifier);
    }

    
    public virtual void removeAvailableQualifier(IAttribute availableQualifier)
    {
        if (_debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))
        	throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeAvailableQualifier");
       
        if (_isDeleted)
        	throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeAvailableQualifier");
        
        if (_ambiguityEnabled && (getAmbiguity("_availableQualifiers") != null))
        	throw new AmbiguityException("availableQualifiers", getAmbiguity("_availableQualifiers"));
        
        if (_monitorEnabled)
        	monitor("removeAvailableQualifier", "availableQualifiers", _availableQualifiers);
        
        if (vetoChange(availableQualifier, _availableQualifiers, "availableQualifiers"))
        	return;
        
        if (_availableQualifiers == MBase.UndefinedSet)
        	getAvailableQualifiers();
        
        // Mirrors addAvailableQualifier step for step: remove locally, drop the attribute's
        // back-link, then update the tool.
        _availableQualifiers.Remove(availableQualifier);
        
        if (availableQualifier != null)
        	availableQualifier.removeAssociationEndRole(this);
	
	if (_toolObject == null)
        	MFactory.createAssociationEndRoleInTool(this);

        if (_toolObject != null)
        	MFactory.removeAvailableQualifierInTool(this, availableQualifier);
    }

    
    public virtual IAssociationEnd getBase()
    {
        if (_debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible()))
        	throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getBase");
        
        if (_isDeleted)
        	throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getBase");
        
        if (_ambiguityEnabled && (getAmbiguity("_base") != null))
        	throw new AmbiguityException("base", getAmbiguity("_base"));
        
        if (_monitorEnabled)
        	monitor("getBase", "base", _base);
        
        if (_base != MBase.UndefinedAssociationEnd)
        	return _base;
	else
	{
		// Null is stored before the tool lookup, so setBase, which reloads only while the marker
		// is present, does not recurse into this getter. Without a tool object the base stays
		// null.
		_base = null;
        	if (_toolObject != null)
        		setBase(MFactory.getBaseFromTool(this, _base));
		return _base;
        }
    }

    
    public virtual void setBase(IAssociationEnd @base)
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
        
        if (_base == MBase.UndefinedAssociationEnd)
        	getBase();
        
        // The field is updated before the old and new ends are notified, so callbacks from them
        // already see the new base.
        IAssociationEnd oldValue = _base;
        _base = @base;
        
        // Unlinks this role from the previous end and then links it to the new one; each step is
        // skipped for null.
        if (oldValue != null)
        	oldValue.removeAssociationEndRole(this);
        
        if (@base != null)
        	@base.addAssociationEndRole(this);
        
        if (_toolObject == null)
        	MFactory.createAssociationEndRoleInTool(this);

        if (_toolObject != null)
        	MFactory.setBaseInTool(this, _base);
    }

}}
