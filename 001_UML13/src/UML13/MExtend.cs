/*
 * Models a use-case extend relationship whose four ends (a condition, a set of extension points, a
 * base use case and an extension use case) are loaded lazily and kept in step on both sides. Each
 * field starts as a shared MBase "undefined" sentinel. The first getter call replaces it with null
 * or an empty set and, when a tool object exists, pulls the real value through the matching
 * setter. Setters and add/remove methods run the same guard chain, let vetoChange cancel the
 * change, update the opposite end of the association, and then mirror the change into the tool
 * through MFactory.
 */
using com.ms.vjsharp.lang;
using ValdeLor.Collections;
namespace UML13 {
	/// <summary> 
	/// Extend
	/// 	An association used to indicate that usecase instances of a particular base
	/// 	classifier (that is, the bas of the extend relationship) may potentially
	/// 	include the behavior described by the extending classifier 
	/// 
	/// </summary>
	public class MExtend : MRelationship, IExtend {
		/// <summary>
		/// Holds the UndefinedBooleanExpression sentinel until first read; after that, null means
		/// no condition.
		/// </summary>
		public IBooleanExpression _condition;
		/// <summary>
		/// Compared by reference with MBase.UndefinedSet; the first read replaces it with a real
		/// set from MFactory.newSet.
		/// </summary>
		public Set _extensionPoints;
		/// <summary>
		/// Use case being extended; its side of the link is kept through addBaseExtend and
		/// removeBaseExtend.
		/// </summary>
		public IUseCase _base;
		/// <summary>
		/// Extending use case; its side of the link is kept through addExtend and removeExtend.
		/// </summary>
		public IUseCase _extension;

		/// <summary>
		/// Binds the relationship to an existing tool object, so each getter can later fetch its
		/// value from the tool.
		/// </summary>
		public MExtend(object toolObject) : base(toolObject) {
			_condition = MBase.UndefinedBooleanExpression;
			_extensionPoints = MBase.UndefinedSet;
			_base = MBase.UndefinedUseCase;
			_extension = MBase.UndefinedUseCase;
		}

		/// <summary>
		/// Starts without a tool object; the first setBase, setExtension or add/remove of an
		/// extension point calls MFactory.createExtendInTool.
		/// </summary>
		public MExtend() {
			_condition = MBase.UndefinedBooleanExpression;
			_extensionPoints = MBase.UndefinedSet;
			_base = MBase.UndefinedUseCase;
			_extension = MBase.UndefinedUseCase;
		}

		public MExtend(string name) : base(name) {
			_condition = MBase.UndefinedBooleanExpression;
			_extensionPoints = MBase.UndefinedSet;
			_base = MBase.UndefinedUseCase;
			_extension = MBase.UndefinedUseCase;
		}

		/// <summary>
		/// The guard chain throws WinSecurityException when debug security is on and access is
		/// denied, WinDeletionException once _isDeleted is set, and AmbiguityException when an
		/// ambiguity is recorded for the field; only then is the read reported to monitor.
		/// </summary>
		public virtual IBooleanExpression getCondition() {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getCondition");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getCondition");
			if (MElement._ambiguityEnabled && getAmbiguity("_condition") != null)
				throw new AmbiguityException("condition", getAmbiguity("_condition"));
			if (MElement._monitorEnabled)
				monitor("getCondition", "condition", _condition);
			// Null is stored before setCondition is called, so the setter's own "still undefined?"
			// test fails and it does not call back into this getter. Without a tool object the
			// condition simply stays null.
			if (_condition == MBase.UndefinedBooleanExpression) {
				_condition = null;
				if (_toolObject != null)
					setCondition(MFactory.getConditionFromTool(this, _condition)); // resolve association
			}
			return _condition;
		}

		/// <summary>
		/// Unlike setBase, this resolves the stored value before asking vetoChange, so the veto
		/// sees the loaded old condition rather than the sentinel; nothing is sent to the tool
		/// here.
		/// </summary>
		public virtual void setCondition(IBooleanExpression condition) {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setCondition");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setCondition");
			if (MElement._ambiguityEnabled && getAmbiguity("_condition") != null)
				throw new AmbiguityException("condition", getAmbiguity("_condition"));
			if (MElement._monitorEnabled)
				monitor("setCondition", "condition", _condition);
			if (_condition == MBase.UndefinedBooleanExpression)
				getCondition(); // Get the value for vetoable
			if (vetoChange(_condition, condition, "condition"))
				return;
			// The previous condition is owned by this relationship and is disposed before being
			// replaced; null means there is nothing to dispose.
			if (_condition != null)
				_condition.dispose();
			_condition = condition;
		}

		/// <summary>
		/// On first read an empty set is created and, if a tool object exists, the tool's extension
		/// points are passed to setExtensionPoints, which adds them one by one through
		/// addExtensionPoint.
		/// </summary>
		public virtual Set getExtensionPoints() {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getExtensionPoints");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getExtensionPoints");
			if (MElement._ambiguityEnabled && getAmbiguity("_extensionPoints") != null)
				throw new AmbiguityException("extensionPoints", getAmbiguity("_extensionPoints"));
			if (MElement._monitorEnabled)
				monitor("getExtensionPoints", "extensionPoints", _extensionPoints);
			if (_extensionPoints == MBase.UndefinedSet) {
				_extensionPoints = MFactory.newSet();
				if (_toolObject != null)
					setExtensionPoints(MFactory.getExtensionPointsFromTool(this, _extensionPoints)); // resolve association
			}
			return _extensionPoints;
		}

		/// <summary>
		/// Replaces the collection by difference rather than assignment, so every change goes
		/// through removeExtensionPoint and addExtensionPoint and the opposite ends and tool
		/// follow. Example: current {a, b}, new {b, c}: a is removed, c is added, b is untouched.
		/// </summary>
		public virtual void setExtensionPoints(Set extensionPoints) {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setExtensionPoints");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setExtensionPoints");
			if (MElement._ambiguityEnabled && getAmbiguity("_extensionPoints") != null)
				throw new AmbiguityException("extensionPoints", getAmbiguity("_extensionPoints"));
			if (MElement._monitorEnabled)
				monitor("setExtensionPoints", "extensionPoints", _extensionPoints);
			// Resolving first makes Minus run on a real set, not the sentinel.
			if (_extensionPoints == MBase.UndefinedSet)
				getExtensionPoints(); // Get the value for vetoable
			// Null is treated as an empty set, which removes every current extension point.
			if (extensionPoints == null) {
				extensionPoints = MFactory.newSet();
			}

			Set removeSet = _extensionPoints.Minus(extensionPoints);
			Iterator removeIt = removeSet.Iterator();
			for (int i = 0; removeIt.hasNext(); i ++) {
				removeExtensionPoint((IExtensionPoint)removeIt.next());
			}

			// Computed after the removals, it holds the members of the new set not yet present.
			Set addSet = extensionPoints.Minus(_extensionPoints);
			Iterator addIt = addSet.Iterator();
			for (int i = 0; addIt.hasNext(); i ++) {
				addExtensionPoint((IExtensionPoint)addIt.next());
			}

		}

		/// <summary>
		/// Adds one extension point, asks it to record this extend through addExtend, then records
		/// the link in the tool; a null argument is still passed to Insert but skips the other-end
		/// call.
		/// </summary>
		public virtual void addExtensionPoint(IExtensionPoint extensionPoint) {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addExtensionPoint");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addExtensionPoint");
			if (MElement._ambiguityEnabled && getAmbiguity("_extensionPoints") != null)
				throw new AmbiguityException("extensionPoints", getAmbiguity("_extensionPoints"));
			if (MElement._monitorEnabled)
				monitor("addExtensionPoint", "extensionPoints", _extensionPoints);
			if (vetoChange(_extensionPoints, extensionPoint, "extensionPoints"))
				return;
			if (_extensionPoints == MBase.UndefinedSet)
				getExtensionPoints(); // resolve
			_extensionPoints.Insert(extensionPoint);
			if (extensionPoint != null)
				extensionPoint.addExtend(this); // set other end
			// The next test is a separate if, so a tool object present after createExtendInTool
			// also receives the addition.
			if (_toolObject == null)
				MFactory.createExtendInTool(this); // create extends in the Toolobject if it doesn't exist
			if (_toolObject != null)
				MFactory.addExtensionPointInTool(this, extensionPoint);
		}

		/// <summary>
		/// Mirror of addExtensionPoint: removes from the set, asks the extension point to drop this
		/// extend, and reports the removal to the tool.
		/// </summary>
		public virtual void removeExtensionPoint(IExtensionPoint extensionPoint) {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeExtensionPoint");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeExtensionPoint");
			if (MElement._ambiguityEnabled && getAmbiguity("_extensionPoints") != null)
				throw new AmbiguityException("extensionPoints", getAmbiguity("_extensionPoints"));
			if (MElement._monitorEnabled)
				monitor("removeExtensionPoint", "extensionPoints", _extensionPoints);
			if (vetoChange(extensionPoint, _extensionPoints, "extensionPoints"))
				return;
			if (_extensionPoints == MBase.UndefinedSet)
				getExtensionPoints(); // resolve
			_extensionPoints.Remove(extensionPoint);
			if (extensionPoint != null)
				extensionPoint.removeExtend(this); // set other end
			if (_toolObject == null)
				MFactory.createExtendInTool(this); // create extends in the Toolobject if it doesn't exist
			if (_toolObject != null)
				MFactory.removeExtensionPointInTool(this, extensionPoint);
		}

		/// <summary>
		/// Same lazy pattern as getCondition: null is stored before setBase is called, so the
		/// setter does not re-enter this getter.
		/// </summary>
		public virtual IUseCase getBase() {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getBase");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getBase");
			if (MElement._ambiguityEnabled && getAmbiguity("_base") != null)
				throw new AmbiguityException("base", getAmbiguity("_base"));
			if (MElement._monitorEnabled)
				monitor("getBase", "base", _base);
			if (_base == MBase.UndefinedUseCase) {
				_base = null;
				if (_toolObject != null)
					setBase(MFactory.getBaseFromTool(this, _base)); // resolve association
			}
			return _base;
		}

		/// <summary>
		/// vetoChange is consulted before the sentinel is resolved, so it may receive the undefined
		/// marker as the old value.
		/// </summary>
		public virtual void setBase(IUseCase @base) {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setBase");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setBase");
			if (MElement._ambiguityEnabled && getAmbiguity("_base") != null)
				throw new AmbiguityException("base", getAmbiguity("_base"));
			if (MElement._monitorEnabled)
				monitor("setBase", "base", _base);
			if (vetoChange(_base, @base, "base"))
				return;
			if (_base == MBase.UndefinedUseCase)
				getBase(); // Get the value for vetoable
			// The old base is kept so it can be told to drop this extend after the field holds the
			// new base; the new base is then told to add it.
			IUseCase oldValue = _base;
			_base = @base;
			if (oldValue != null)
				oldValue.removeBaseExtend(this);
			if (@base != null)
				@base.addBaseExtend(this);
			// Creates the tool-side relationship on the first change if none exists, then pushes
			// the new base to the tool.
			if (_toolObject == null)
				MFactory.createExtendInTool(this); // create extends in the Toolobject if it doesn't exist
			if (_toolObject != null)
				MFactory.setBaseInTool(this, _base);
		}

		/// <summary>
		/// Lazy load of the extending use case, following the getBase pattern.
		/// </summary>
		public virtual IUseCase getExtension() {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getExtension");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getExtension");
			if (MElement._ambiguityEnabled && getAmbiguity("_extension") != null)
				throw new AmbiguityException("extension", getAmbiguity("_extension"));
			if (MElement._monitorEnabled)
				monitor("getExtension", "extension", _extension);
			if (_extension == MBase.UndefinedUseCase) {
				_extension = null;
				if (_toolObject != null)
					setExtension(MFactory.getExtensionFromTool(this, _extension)); // resolve association
			}
			return _extension;
		}

		/// <summary>
		/// Same sequence as setBase, but the opposite ends are updated through removeExtend and
		/// addExtend instead of the base-side methods.
		/// </summary>
		public virtual void setExtension(IUseCase extension) {
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setExtension");
			if (_isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setExtension");
			if (MElement._ambiguityEnabled && getAmbiguity("_extension") != null)
				throw new AmbiguityException("extension", getAmbiguity("_extension"));
			if (MElement._monitorEnabled)
				monitor("setExtension", "extension", _extension);
			if (vetoChange(_extension, extension, "extension"))
				return;
			if (_extension == MBase.UndefinedUseCase)
				getExtension(); // Get the value for vetoable
			IUseCase oldValue = _extension;
			_extension = extension;
			if (oldValue != null)
				oldValue.removeExtend(this);
			if (extension != null)
				extension.addExtend(this);
			if (_toolObject == null)
				MFactory.createExtendInTool(this); // create extends in the Toolobject if it doesn't exist
			if (_toolObject != null)
				MFactory.setExtensionInTool(this, _extension);
		}

	}

}
