/*
 * Holds four feature properties of a model element (owner scope, derived flag, visibility and
 * owning classifier) and loads each one lazily from a linked tool object. Every accessor runs the
 * same guards before touching a field. It checks security when debug security is on, throws on a
 * deleted element, throws on a recorded ambiguity, and makes an optional monitor call. Each field
 * starts at a shared Undefined marker from MBase, which differs from null: the marker means "not
 * read yet", while null means read and empty. Setters ask vetoChange first and leave the field
 * unchanged when it returns true.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace UML13
{
    [JavaInterfaces("1;UML13/IFeature;")]
    public class MFeature : MModelElement, IFeature
    {
        /// <summary>
        /// Holds MBase.UndefinedScopeKind until the first get or set loads it. After that it holds
        /// the loaded or assigned value, which may be null.
        /// </summary>
        public IScopeKind _ownerScope;

        /// <summary>
        /// A boxed Boolean, so the UndefinedBoolean marker can stand apart from real true and false
        /// values.
        /// </summary>
        public java.lang.Boolean _isDerived;

        public IVisibilityKind _visibility;

        /// <summary>
        /// The owning classifier. setOwner keeps this field and the classifier's feature list in
        /// step.
        /// </summary>
        public IClassifier _owner;

        /// <summary>
        /// All three constructors put every field at its Undefined marker, so the first access to
        /// any property triggers a load.
        /// </summary>
        public MFeature(string name)
            : base(name)
        {
            this._ownerScope = MBase.UndefinedScopeKind;
            this._isDerived = MBase.UndefinedBoolean;
            this._visibility = MBase.UndefinedVisibilityKind;
            this._owner = MBase.UndefinedClassifier;
        }

        public MFeature(object toolObject)
            : base(toolObject)
        {
            this._ownerScope = MBase.UndefinedScopeKind;
            this._isDerived = MBase.UndefinedBoolean;
            this._visibility = MBase.UndefinedVisibilityKind;
            this._owner = MBase.UndefinedClassifier;
        }

        public MFeature()
        {
            this._ownerScope = MBase.UndefinedScopeKind;
            this._isDerived = MBase.UndefinedBoolean;
            this._visibility = MBase.UndefinedVisibilityKind;
            this._owner = MBase.UndefinedClassifier;
        }

        public virtual IScopeKind getOwnerScope()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getOwnerScope");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getOwnerScope");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_ownerScope") != null)
                throw new AmbiguityException("ownerScope", this.getAmbiguity("_ownerScope"));
            if (MElement._monitorEnabled)
                this.monitor("getOwnerScope", "ownerScope", (object)this._ownerScope);
            // This is a reference comparison against the marker. Any other value, including null,
            // counts as loaded and is returned at once.
            if (this._ownerScope != MBase.UndefinedScopeKind)
                return this._ownerScope;
            // Null is stored before setOwnerScope is called because the setter calls this getter
            // while the field still holds the marker. With null in place, that inner call returns
            // at once and no loop arises. Null also makes the setter skip disposing an old value.
            this._ownerScope = (IScopeKind)null;
            if (this._toolObject != null)
                this.setOwnerScope(MFactory.getOwnerScopeFromTool((IFeature)this, this._ownerScope));
            return this._ownerScope;
        }

        public virtual void setOwnerScope(IScopeKind ownerScope)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setOwnerScope");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setOwnerScope");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_ownerScope") != null)
                throw new AmbiguityException("ownerScope", this.getAmbiguity("_ownerScope"));
            if (MElement._monitorEnabled)
                this.monitor("setOwnerScope", "ownerScope", (object)this._ownerScope);
            // Loads the current value first, so vetoChange compares against the real old value
            // rather than the marker.
            if (this._ownerScope == MBase.UndefinedScopeKind)
                this.getOwnerScope();
            if (this.vetoChange((IDataType)this._ownerScope, (IDataType)ownerScope, "ownerScope"))
                return;
            // The replaced value is disposed before the new one is stored.
            if (this._ownerScope != null)
                this._ownerScope.dispose();
            this._ownerScope = ownerScope;
        }

        public override bool getIsDerived()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getIsDerived");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getIsDerived");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_isDerived") != null)
                throw new AmbiguityException("isDerived", this.getAmbiguity("_isDerived"));
            if (MElement._monitorEnabled)
                this.monitor("getIsDerived", "isDerived", (object)this._isDerived);
            if (this._isDerived != MBase.UndefinedBoolean)
                return this._isDerived.booleanValue();
            // Unlike the other getters, this one assigns the field directly instead of going
            // through the setter, and passes false as the default to the tool lookup. With no tool
            // object the flag reads false.
            this._isDerived = MFactory.newBoolean(MFactory.newBoolean(false));
            if (this._toolObject != null)
                this._isDerived = MFactory.newBoolean(MFactory.getIsDerivedFromTool((IModelElement)this, this._isDerived));
            return this._isDerived.booleanValue();
        }

        public override void setIsDerived(bool isDerived)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setIsDerived");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setIsDerived");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_isDerived") != null)
                throw new AmbiguityException("isDerived", this.getAmbiguity("_isDerived"));
            if (MElement._monitorEnabled)
                this.monitor("setIsDerived", "isDerived", (object)this._isDerived);
            if (this._isDerived == MBase.UndefinedBoolean)
                this.getIsDerived();
            // vetoChange receives the boxed old value and the plain new bool.
            if (this.vetoChange(this._isDerived, isDerived, "isDerived"))
                return;
            this._isDerived = MFactory.newBoolean(isDerived);
        }

        public virtual IVisibilityKind getVisibility()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getVisibility");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getVisibility");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_visibility") != null)
                throw new AmbiguityException("visibility", this.getAmbiguity("_visibility"));
            if (MElement._monitorEnabled)
                this.monitor("getVisibility", "visibility", (object)this._visibility);
            if (this._visibility != MBase.UndefinedVisibilityKind)
                return this._visibility;
            // Stores null before calling the setter, as getOwnerScope does, so the setter's load
            // call returns at once.
            this._visibility = (IVisibilityKind)null;
            if (this._toolObject != null)
                this.setVisibility(MFactory.getVisibilityFromTool((IFeature)this, this._visibility));
            return this._visibility;
        }

        public virtual void setVisibility(IVisibilityKind visibility)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setVisibility");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setVisibility");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_visibility") != null)
                throw new AmbiguityException("visibility", this.getAmbiguity("_visibility"));
            if (MElement._monitorEnabled)
                this.monitor("setVisibility", "visibility", (object)this._visibility);
            if (this._visibility == MBase.UndefinedVisibilityKind)
                this.getVisibility();
            if (this.vetoChange((IDataType)this._visibility, (IDataType)visibility, "visibility"))
                return;
            if (this._visibility != null)
                this._visibility.dispose();
            this._visibility = visibility;
        }

        public virtual IClassifier getOwner()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getOwner");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getOwner");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_owner") != null)
                throw new AmbiguityException("owner", this.getAmbiguity("_owner"));
            if (MElement._monitorEnabled)
                this.monitor("getOwner", "owner", (object)this._owner);
            if (this._owner != MBase.UndefinedClassifier)
                return this._owner;
            // The same null-before-setter step as in getOwnerScope. Here the setter also adds this
            // feature to the loaded owner's feature list and reports the owner to the tool.
            this._owner = (IClassifier)null;
            if (this._toolObject != null)
                this.setOwner(MFactory.getOwnerFromTool((IFeature)this, this._owner));
            return this._owner;
        }

        public virtual void setOwner(IClassifier owner)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setOwner");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setOwner");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_owner") != null)
                throw new AmbiguityException("owner", this.getAmbiguity("_owner"));
            if (MElement._monitorEnabled)
                this.monitor("setOwner", "owner", (object)this._owner);
            if (this.vetoChange((IElement)this._owner, (IElement)owner, "owner"))
                return;
            if (this._owner == MBase.UndefinedClassifier)
                this.getOwner();
            // Example: moving from classifier A to B keeps A in owner1, stores B, then calls
            // A.removeFeature(this) and B.addFeature(this). The field changes before either call,
            // so any read of this feature's owner inside them returns B. Setting null only removes
            // the feature from A.
            IClassifier owner1 = this._owner;
            this._owner = owner;
            if (owner1 != null)
                owner1.removeFeature(this);
            if (owner != null)
                owner.addFeature(this);
            // A feature without a tool object gets one created on an owner change. The second
            // check skips the tool update if there is still none afterwards.
            if (this._toolObject == null)
                MFactory.createFeatureInTool(this);
            if (this._toolObject == null)
                return;
            MFactory.setOwnerInTool((IFeature)this, this._owner);
        }
    }
}
