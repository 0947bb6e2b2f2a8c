/*
 * Models an extension point of a use case, holding a location, the set of extend relationships
 * that use it and its owning use case. Every field starts as an MBase undefined sentinel and is
 * loaded on first read, from the tool object when one exists. Changes pass a guard chain and
 * vetoChange, update the opposite end (the extend or the use case), and are mirrored into the tool
 * through MFactory. Its extends collection partners MExtend's extension-point collection:
 * addExtend calls addExtensionPoint on the extend and vice versa, recording the link on both
 * sides.
 */
using com.ms.vjsharp.lang;
using ValdeLor.Collections;
namespace UML13 {
	/// <summary> 
	/// ExtentionPoint
	/// 	A feature of a use case that makes it possible to extend the behavior of the
	/// 	use case using extend relationship 
	/// 
	/// </summary>
	public class MExtensionPoint : MModelElement, IExtensionPoint {
		/// <summary>
		/// Owned by this point: setLocation disposes the previous location before replacing it.
		/// </summary>
		public ILocationReference _location;
		/// <summary>
		/// Extend relationships attached to this point; stays MBase.UndefinedSet until first read.
		/// </summary>
		public Set _anExtends;
		/// <summary>
		/// Owning use case; the use case's side is kept through addExtensionPoint and
		/// removeExtensionPoint.
		/// </summary>
		public IUseCase _useCase;

		public MExtensionPoint(string name) : base(name) {
			_location = MBase.UndefinedLocationReference;
			_anExtends = MBase.UndefinedSet;
			_useCase = MBase.UndefinedUseCase;
		}

		/// <summary>
		/// Bound to a tool object so the getters can fetch their values from it on first read.
		/// </summary>
		public MExtensionPoint(object toolObject) : base(toolObject) {
			_location = MBase.UndefinedLocationReference;
			_anExtends = MBase.UndefinedSet;
			_useCase = MBase.UndefinedUseCase;
		}

		/// <summary>
		/// Without a tool object; the first setUseCase, addExtend or removeExtend calls
		/// createExtensionPointInTool.
		/// </summary>
		public MExtensionPoint() {
			_location = MBase.UndefinedLocationReference;
			_anExtends = MBase.UndefinedSet;
			_useCase = MBase.UndefinedUseCase;
		}

		/// <summary>
		/// Guards throw on denied access, deletion or a recorded ambiguity before the read is
		/// monitored. On first read null is stored before setLocation is called, so that setter's
		/// "still undefined?" test does not call back here.
		/// </summary>
		public virtual ILocationReference getLocation() {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getLocation");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getLocation");
			if (MElement._ambiguityEnabled && getAmbiguity("_location") != null)
				throw new AmbiguityException("location", getAmbiguity("_location"));
			if (MElement._monitorEnabled)
				monitor("getLocation", "location", _location);
			if (_location == MBase.UndefinedLocationReference) {
				_location = null;
				if (_toolObject != null)
					setLocation(MFactory.getLocationFromTool(this, _location)); // resolve association
			}
			return _location;
		}

		/// <summary>
		/// Loads the current location before vetoChange, so the veto sees the real old value; the
		/// replaced location is disposed and the tool is not informed.
		/// </summary>
		public virtual void setLocation(ILocationReference location) {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setLocation");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setLocation");
			if (MElement._ambiguityEnabled && getAmbiguity("_location") != null)
				throw new AmbiguityException("location", getAmbiguity("_location"));
			if (MElement._monitorEnabled)
				monitor("setLocation", "location", _location);
			if (_location == MBase.UndefinedLocationReference)
				getLocation(); // Get the value for vetoable
			if (vetoChange(_location, location, "location"))
				return;
			if (_location != null)
				_location.dispose();
			_location = location;
		}

		/// <summary>
		/// First read creates an empty set and, when a tool object exists, hands the tool's extends
		/// to setExtends, which adds each through addExtend.
		/// </summary>
		public virtual Set getExtends() {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getExtends");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getExtends");
			if (MElement._ambiguityEnabled && getAmbiguity("_anExtends") != null)
				throw new AmbiguityException("anExtends", getAmbiguity("_anExtends"));
			if (MElement._monitorEnabled)
				monitor("getExtends", "anExtends", _anExtends);
			if (_anExtends == MBase.UndefinedSet) {
				_anExtends = MFactory.newSet();
				if (_toolObject != null)
					setExtends(MFactory.getExtendsFromTool(this, _anExtends)); // resolve association
			}
			return _anExtends;
		}

		/// <summary>
		/// Applies the new collection as a difference so each change passes through removeExtend or
		/// addExtend. Example: current {e1, e2}, new {e2, e3}: e1 is removed and e3 added. A null
		/// argument counts as an empty set and removes all.
		/// </summary>
		public virtual void setExtends(Set anExtends) {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setExtends");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setExtends");
			if (MElement._ambiguityEnabled && getAmbiguity("_anExtends") != null)
				throw new AmbiguityException("anExtends", getAmbiguity("_anExtends"));
			if (MElement._monitorEnabled)
				monitor("setExtends", "anExtends", _anExtends);
			if (_anExtends == MBase.UndefinedSet)
				getExtends(); // Get the value for vetoable
			if (anExtends == null) {
				anExtends = MFactory.newSet();
			}

			Set removeSet = _anExtends.Minus(anExtends);
			Iterator removeIt = removeSet.Iterator();
			for (int i = 0; removeIt.hasNext(); i ++) {
				removeExtend((IExtend)removeIt.next());
			}

			// Built after the removals, from members of the new set not already present.
			Set addSet = anExtends.Minus(_anExtends);
			Iterator addIt = addSet.Iterator();
			for (int i = 0; addIt.hasNext(); i ++) {
				addExtend((IExtend)addIt.next());
			}

		}

		/// <summary>
		/// Inserts the extend, asks it to record this point through addExtensionPoint, then creates
		/// the tool object if needed and records the link there; a null extend skips the other-end
		/// call.
		/// </summary>
		public virtual void addExtend(IExtend extend) {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addExtend");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addExtend");
			if (MElement._ambiguityEnabled && getAmbiguity("_anExtends") != null)
				throw new AmbiguityException("anExtends", getAmbiguity("_anExtends"));
			if (MElement._monitorEnabled)
				monitor("addExtend", "anExtends", _anExtends);
			if (vetoChange(_anExtends, extend, "anExtends"))
				return;
			if (_anExtends == MBase.UndefinedSet)
				getExtends(); // resolve
			_anExtends.Insert(extend);
			if (extend != null)
				extend.addExtensionPoint(this); // set other end
			// Separate tests: a tool object that exists after createExtensionPointInTool also
			// receives the addition.
			if (_toolObject == null)
				MFactory.createExtensionPointInTool(this); // create extensionPoints in the Toolobject if it doesn't exist
			if (_toolObject != null)
				MFactory.addExtendInTool(this, extend);
		}

		/// <summary>
		/// Reverse of addExtend: removes from the set, asks the extend to drop this point, and
		/// reports the removal to the tool.
		/// </summary>
		public virtual void removeExtend(IExtend extend) {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeExtend");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeExtend");
			if (MElement._ambiguityEnabled && getAmbiguity("_anExtends") != null)
				throw new AmbiguityException("anExtends", getAmbiguity("_anExtends"));
			if (MElement._monitorEnabled)
				monitor("removeExtend", "anExtends", _anExtends);
			if (vetoChange(extend, _anExtends, "anExtends"))
				return;
			if (_anExtends == MBase.UndefinedSet)
				getExtends(); // resolve
			_anExtends.Remove(extend);
			if (extend != null)
				extend.removeExtensionPoint(this); // set other end
			if (_toolObject == null)
				MFactory.createExtensionPointInTool(this); // create extensionPoints in the Toolobject if it doesn't exist
			if (_toolObject != null)
				MFactory.removeExtendInTool(this, extend);
		}

		/// <summary>
		/// Same lazy pattern as getLocation, with the tool's use case applied through setUseCase.
		/// </summary>
		public virtual IUseCase getUseCase() {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getUseCase");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getUseCase");
			if (MElement._ambiguityEnabled && getAmbiguity("_useCase") != null)
				throw new AmbiguityException("useCase", getAmbiguity("_useCase"));
			if (MElement._monitorEnabled)
				monitor("getUseCase", "useCase", _useCase);
			if (_useCase == MBase.UndefinedUseCase) {
				_useCase = null;
				if (_toolObject != null)
					setUseCase(MFactory.getUseCaseFromTool(this, _useCase)); // resolve association
			}
			return _useCase;
		}

		/// <summary>
		/// vetoChange runs before the sentinel is resolved. The field takes the new value first;
		/// then the old use case is told to drop this point, the new one to add it, and the change
		/// is pushed to the tool.
		/// </summary>
		public virtual void setUseCase(IUseCase useCase) {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setUseCase");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setUseCase");
			if (MElement._ambiguityEnabled && getAmbiguity("_useCase") != null)
				throw new AmbiguityException("useCase", getAmbiguity("_useCase"));
			if (MElement._monitorEnabled)
				monitor("setUseCase", "useCase", _useCase);
			if (vetoChange(_useCase, useCase, "useCase"))
				return;
			if (_useCase == MBase.UndefinedUseCase)
				getUseCase(); // Get the value for vetoable
			IUseCase oldValue = _useCase;
			_useCase = useCase;
			if (oldValue != null)
				oldValue.removeExtensionPoint(this);
			if (useCase != null)
				useCase.addExtensionPoint(this);
			if (_toolObject == null)
				MFactory.createExtensionPointInTool(this); // create extensionPoints in the Toolobject if it doesn't exist
			if (_toolObject != null)
				MFactory.setUseCaseInTool(this, _useCase);
		}

	}

}
