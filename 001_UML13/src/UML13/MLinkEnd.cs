/*
 * Holds one end of a link: the link it belongs to, the instance it attaches and the association
 * end it plays, each mirrored into a tool object through MFactory. Each field starts at an MBase
 * Undefined sentinel, and its getter fills it lazily, pulling the value from the tool when a tool
 * object exists. Each setter first loads the field. It then updates the inverse side, meaning the
 * link's connections or the link ends of the instance or association end, and last creates or
 * updates the tool-side copy. Every accessor first runs the security, deletion and ambiguity
 * guards and reports to the monitor when that is enabled.
 */
using ValdeLor.Collections;
using System.Windows.Forms;
using static UML13.MBase;

namespace UML13
{
      [com.ms.vjsharp.cor.JavaInterfaces("1;UML13/ILinkEnd;")]
  public class MLinkEnd : MModelElement, ILinkEnd
  {
    
    /// <summary>
    /// MBase.UndefinedLink means not yet loaded, while null means loaded and empty; the two fields
    /// below use the same scheme with their own sentinels.
    /// </summary>
    public ILink _link;
    public IInstance _instance;
    public IAssociationEnd _associationEnd;

		/// <summary>
		/// Every constructor leaves all three fields at their sentinels, so the first get or set of
		/// each one triggers a load.
		/// </summary>
		public MLinkEnd(string name) : base(name)
		{	_link = MBase.UndefinedLink;
			_instance = MBase.UndefinedInstance;
			_associationEnd = MBase.UndefinedAssociationEnd;
		}
		
		public MLinkEnd(object toolObject) : base(toolObject)
		{	_link = MBase.UndefinedLink;
			_instance = MBase.UndefinedInstance;
			_associationEnd = MBase.UndefinedAssociationEnd;
		}

		public MLinkEnd() : base()
		{	_link = MBase.UndefinedLink;
			_instance = MBase.UndefinedInstance;
			_associationEnd = MBase.UndefinedAssociationEnd;
		}

    public virtual ILink getLink()
    {
      //@begin StructuralFeature::getLink()
        if (_debugSecurityEnabled && (!_winSecurityMgr.getIsAccessible())) {
          throw new WinSecurityException(this.GetType().FullName, "getLink");
    		}
    
    		if (_isDeleted) {
          throw new WinDeletionException(this.GetType().FullName, "getLink");
    		}
    
    		if ((_ambiguityEnabled) && (getAmbiguity("_link") != null)) {
    			throw new AmbiguityException("link", getAmbiguity("_link"));
    		}
    
    		if (_monitorEnabled) monitor("getLink", "link", _link);
    		// Any non-sentinel value, null included, counts as already loaded and is returned
    		// without asking the tool.
    		if (_link != MBase.UndefinedLink) {
    			return _link;
    		}
    		// Setting null first means setLink no longer sees the sentinel, so it does not call
    		// back into getLink and the load does not recurse. It also means getLinkFromTool
    		// receives null as the current value.
    		_link = null;
    		if (_toolObject != null) {
    			// setLink registers this end with the loaded link through addConnection and, since
    			// a tool object exists, writes the value back to the tool.
    			setLink((ILink) MFactory.getLinkFromTool(this, _link));
    			return (ILink) _link;
    		}
    		// With no tool object the link resolves to null and stays cached as null.
    		return (ILink) _link;
      //@end StructuralFeature::getLink()
    }

    public virtual void setLink(ILink link)
    {
      //@begin StructuralFeature::setLink(ILink link)
        if (_debugSecurityEnabled && (!_winSecurityMgr.getIsAccessible())) {
          throw new WinSecurityException(this.GetType().FullName, "setLink");
    		}
    
    		if (_isDeleted) {
          throw new WinDeletionException(this.GetType().FullName, "setLink");
    		}
    
    		if ((_ambiguityEnabled) && (getAmbiguity("_link") != null)) {
    			throw new AmbiguityException("link", getAmbiguity("_link"));
    		}
    
    
    		if (_monitorEnabled) monitor("setLink", "link", _link);
    		// When vetoChange returns true, the field, the inverse side and the tool are all left
    		// untouched.
    		if (vetoChange(_link, link, "link")) {
    			return;
    		}
    		// Loading first makes oldLink the real previous link rather than the sentinel, so the
    		// right link gets removeConnection.
    		if (_link == MBase.UndefinedLink) getLink();
    		ILink oldLink = _link;
    		// _link is assigned before the inverse calls run. MLinkObject.removeConnection only
    		// clears an end whose _link is still that object, so moving an end from link A to link
    		// B takes it out of A without A resetting it to null. B's addConnection then calls
    		// setLink(this) back on this end.
    		_link = link;
    		if (oldLink != null) {
    			oldLink.removeConnection(this);
    		}

    		if (link != null) {
    			link.addConnection(this);
    		}

    		// The second test is not an else, so if createLinkEndInTool leaves a tool object in
    		// place, the new value is pushed to it right away.
    		if (_toolObject == null) {
    			MFactory.createLinkEndInTool(this);
    		}
    		if (_toolObject != null) {
    			MFactory.setLinkInTool(this, _link);
    		}
      //@end StructuralFeature::setLink(ILink link)
    }

    public virtual IInstance getInstance()
    {
      //@begin StructuralFeature::getInstance()
        if (_debugSecurityEnabled && (!_winSecurityMgr.getIsAccessible())) {
          throw new WinSecurityException(this.GetType().FullName, "getInstance");
    		}
    
    		if (_isDeleted) {
          throw new WinDeletionException(this.GetType().FullName, "getInstance");
    		}
    
    		if ((_ambiguityEnabled) && (getAmbiguity("_instance") != null)) {
    			throw new AmbiguityException("instance", getAmbiguity("_instance"));
    		}
    
    		if (_monitorEnabled) monitor("getInstance", "instance", _instance);
    		if (_instance != MBase.UndefinedInstance) {
    			return _instance;
    		}
    		// This uses the same load pattern as getLink: the field is set to null, then
    		// setInstance runs with the tool's value, which also calls addLinkEnd on that
    		// instance.
    		_instance = null;
    		if (_toolObject != null) {
    			setInstance((IInstance) MFactory.getInstanceFromTool((ILinkEnd) this, _instance));
    			return (IInstance) _instance;
    		}
    		return (IInstance) _instance;
      //@end StructuralFeature::getInstance()
    }

    public virtual void setInstance(IInstance instance)
    {
      //@begin StructuralFeature::setInstance(IInstance instance)
        if (_debugSecurityEnabled && (!_winSecurityMgr.getIsAccessible())) {
          throw new WinSecurityException(this.GetType().FullName, "setInstance");
    		}
    
    		if (_isDeleted) {
          throw new WinDeletionException(this.GetType().FullName, "setInstance");
    		}
    
    		if ((_ambiguityEnabled) && (getAmbiguity("_instance") != null)) {
    			throw new AmbiguityException("instance", getAmbiguity("_instance"));
    		}
    
    
    		if (_monitorEnabled) monitor("setInstance", "instance", _instance);
    		if (vetoChange(_instance, instance, "instance")) {
    			return;
    		}
    		// Loading first ensures that removeLinkEnd goes to the previous instance and not to
    		// the sentinel.
    		if (_instance == MBase.UndefinedInstance) getInstance();
    		IInstance oldInstance = _instance;
    		_instance = instance;
    		if (oldInstance != null) {
    			oldInstance.removeLinkEnd(this);
    		}

    		if (instance != null) {
    			instance.addLinkEnd(this);
    		}

    		if (_toolObject == null) {
    			MFactory.createLinkEndInTool(this);
    		}
    		if (_toolObject != null) {
    			MFactory.setInstanceInTool((ILinkEnd) this, _instance);
    		}
      //@end StructuralFeature::setInstance(IInstance instance)
    }

    public virtual IAssociationEnd getAssociationEnd()
    {
      //@begin StructuralFeature::getAssociationEnd()
        if (_debugSecurityEnabled && (!_winSecurityMgr.getIsAccessible())) {
          throw new WinSecurityException(this.GetType().FullName, "getAssociationEnd");
    		}
    
    		if (_isDeleted) {
          throw new WinDeletionException(this.GetType().FullName, "getAssociationEnd");
    		}
    
    		if ((_ambiguityEnabled) && (getAmbiguity("_associationEnd") != null)) {
    			throw new AmbiguityException("associationEnd", getAmbiguity("_associationEnd"));
    		}
    
    		if (_monitorEnabled) monitor("getAssociationEnd", "associationEnd", _associationEnd);
    		if (_associationEnd != MBase.UndefinedAssociationEnd) {
    			return _associationEnd;
    		}
    		_associationEnd = null;
    		if (_toolObject != null) {
    			setAssociationEnd((IAssociationEnd) MFactory.getAssociationEndFromTool((ILinkEnd) this, _associationEnd));
    			return (IAssociationEnd) _associationEnd;
    		}
    		return (IAssociationEnd) _associationEnd;
      //@end StructuralFeature::getAssociationEnd()
    }

    public virtual void setAssociationEnd(IAssociationEnd associationEnd)
    {
      //@begin StructuralFeature::setAssociationEnd(IAssociationEnd associationEnd)
        if (_debugSecurityEnabled && (!_winSecurityMgr.getIsAccessible())) {
          throw new WinSecurityException(this.GetType().FullName, "setAssociationEnd");
    		}
    
    		if (_isDeleted) {
          throw new WinDeletionException(this.GetType().FullName, "setAssociationEnd");
    		}
    
    		if ((_ambiguityEnabled) && (getAmbiguity("_associationEnd") != null)) {
    			throw new AmbiguityException("associationEnd", getAmbiguity("_associationEnd"));
    		}
    
    
    		if (_monitorEnabled) monitor("setAssociationEnd", "associationEnd", _associationEnd);
    		if (vetoChange(_associationEnd, associationEnd, "associationEnd")) {
    			return;
    		}
    		if (_associationEnd == MBase.UndefinedAssociationEnd) getAssociationEnd();
    		// The previous association end, if there is one, drops this link end before the new
    		// one adds it.
    		IAssociationEnd oldAssociationEnd = _associationEnd;
    		_associationEnd = associationEnd;
    		if (oldAssociationEnd != null) {
    			oldAssociationEnd.removeLinkEnd(this);
    		}

    		if (associationEnd != null) {
    			associationEnd.addLinkEnd(this);
    		}

    		if (_toolObject == null) {
    			MFactory.createLinkEndInTool(this);
    		}
    		if (_toolObject != null) {
    			MFactory.setAssociationEndInTool((ILinkEnd) this, _associationEnd);
    		}
      //@end StructuralFeature::setAssociationEnd(IAssociationEnd associationEnd)
    }
    
    
  }
}
