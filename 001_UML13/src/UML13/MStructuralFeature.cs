/*
 * Holds a structural feature's multiplicity, changeability, target scope and type, each loaded
 * lazily from a tool model through MFactory the first time it is read. The first three setters
 * load the current value, consult vetoChange, call dispose on the value being replaced and store
 * the new one, without writing anything to the tool. The type setter instead vetoes first, then
 * loads, stores and pushes the value to the tool with setTypeInTool, first asking MFactory to
 * create the tool-side feature when no tool object is attached. Every method starts with the
 * shared chain of access, deletion, ambiguity and monitor checks.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace UML13
{
    [JavaInterfaces("1;UML13/IStructuralFeature;")]
    public class MStructuralFeature : MFeature, IStructuralFeature
    {
        /// <summary>
        /// MBase.UndefinedMultiplicity until loaded. Null after loading means no multiplicity was
        /// set or found.
        /// </summary>
        public IMultiplicity _multiplicity;

        /// <summary>
        /// MBase.UndefinedChangeableKind until getChangeability loads it.
        /// </summary>
        public IChangeableKind _changeability;

        /// <summary>
        /// MBase.UndefinedScopeKind until getTargetScope loads it.
        /// </summary>
        public IScopeKind _targetScope;

        /// <summary>
        /// Classifier typing the feature. MBase.UndefinedClassifier until getType loads it.
        /// </summary>
        public IClassifier _type;

        /// <summary>
        /// Each constructor resets all four fields to their sentinels.
        /// </summary>
        public MStructuralFeature(string name)
            : base(name)
        {
            this._multiplicity = MBase.UndefinedMultiplicity;
            this._changeability = MBase.UndefinedChangeableKind;
            this._targetScope = MBase.UndefinedScopeKind;
            this._type = MBase.UndefinedClassifier;
        }

        public MStructuralFeature(object toolObject)
            : base(toolObject)
        {
            this._multiplicity = MBase.UndefinedMultiplicity;
            this._changeability = MBase.UndefinedChangeableKind;
            this._targetScope = MBase.UndefinedScopeKind;
            this._type = MBase.UndefinedClassifier;
        }

        public MStructuralFeature()
        {
            this._multiplicity = MBase.UndefinedMultiplicity;
            this._changeability = MBase.UndefinedChangeableKind;
            this._targetScope = MBase.UndefinedScopeKind;
            this._type = MBase.UndefinedClassifier;
        }

        public virtual IMultiplicity getMultiplicity()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getMultiplicity");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getMultiplicity");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_multiplicity") != null)
                throw new AmbiguityException("multiplicity", this.getAmbiguity("_multiplicity"));
            if (MElement._monitorEnabled)
                this.monitor("getMultiplicity", "multiplicity", (object)this._multiplicity);
            if (this._multiplicity != MBase.UndefinedMultiplicity)
                return this._multiplicity;
            // Storing null before the nested setMultiplicity call keeps that setter from calling
            // getMultiplicity again, because it loads only while the field is the sentinel.
            this._multiplicity = (IMultiplicity)null;
            if (this._toolObject != null)
                this.setMultiplicity(MFactory.getMultiplicityFromTool((IStructuralFeature)this, this._multiplicity));
            return this._multiplicity;
        }

        public virtual void setMultiplicity(IMultiplicity multiplicity)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setMultiplicity");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setMultiplicity");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_multiplicity") != null)
                throw new AmbiguityException("multiplicity", this.getAmbiguity("_multiplicity"));
            if (MElement._monitorEnabled)
                this.monitor("setMultiplicity", "multiplicity", (object)this._multiplicity);
            // Loading comes before the veto here, unlike setType. Trace for a first
            // setMultiplicity(m) with a tool attached: getMultiplicity stores null and calls
            // setMultiplicity(t) with the tool's value t, which stores t. Back in the outer call,
            // vetoChange compares t with m, then t is disposed and m is stored.
            if (this._multiplicity == MBase.UndefinedMultiplicity)
                this.getMultiplicity();
            if (this.vetoChange((IDataType)this._multiplicity, (IDataType)multiplicity, "multiplicity"))
                return;
            // dispose runs on the outgoing value even when the same object is passed in again, so
            // that object is disposed and then stored.
            if (this._multiplicity != null)
                this._multiplicity.dispose();
            // No MFactory call follows, so the tool is only ever read for this field, in
            // getMultiplicity.
            this._multiplicity = multiplicity;
        }

        public virtual IChangeableKind getChangeability()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getChangeability");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getChangeability");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_changeability") != null)
                throw new AmbiguityException("changeability", this.getAmbiguity("_changeability"));
            if (MElement._monitorEnabled)
                this.monitor("getChangeability", "changeability", (object)this._changeability);
            if (this._changeability != MBase.UndefinedChangeableKind)
                return this._changeability;
            // Same null-first load as getMultiplicity, with getChangeabilityFromTool.
            this._changeability = (IChangeableKind)null;
            if (this._toolObject != null)
                this.setChangeability(MFactory.getChangeabilityFromTool((IStructuralFeature)this, this._changeability));
            return this._changeability;
        }

        public virtual void setChangeability(IChangeableKind changeability)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setChangeability");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setChangeability");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_changeability") != null)
                throw new AmbiguityException("changeability", this.getAmbiguity("_changeability"));
            if (MElement._monitorEnabled)
                this.monitor("setChangeability", "changeability", (object)this._changeability);
            if (this._changeability == MBase.UndefinedChangeableKind)
                this.getChangeability();
            if (this.vetoChange((IDataType)this._changeability, (IDataType)changeability, "changeability"))
                return;
            // As in setMultiplicity: load, veto, dispose the replaced value, store the new one,
            // with no write to the tool.
            if (this._changeability != null)
                this._changeability.dispose();
            this._changeability = changeability;
        }

        public virtual IScopeKind getTargetScope()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getTargetScope");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getTargetScope");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_targetScope") != null)
                throw new AmbiguityException("targetScope", this.getAmbiguity("_targetScope"));
            if (MElement._monitorEnabled)
                this.monitor("getTargetScope", "targetScope", (object)this._targetScope);
            if (this._targetScope != MBase.UndefinedScopeKind)
                return this._targetScope;
            // Same null-first load, with getTargetScopeFromTool.
            this._targetScope = (IScopeKind)null;
            if (this._toolObject != null)
                this.setTargetScope(MFactory.getTargetScopeFromTool((IStructuralFeature)this, this._targetScope));
            return this._targetScope;
        }

        public virtual void setTargetScope(IScopeKind targetScope)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setTargetScope");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setTargetScope");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_targetScope") != null)
                throw new AmbiguityException("targetScope", this.getAmbiguity("_targetScope"));
            if (MElement._monitorEnabled)
                this.monitor("setTargetScope", "targetScope", (object)this._targetScope);
            if (this._targetScope == MBase.UndefinedScopeKind)
                this.getTargetScope();
            if (this.vetoChange((IDataType)this._targetScope, (IDataType)targetScope, "targetScope"))
                return;
            // The replaced scope is disposed before the new one is stored; the tool is not
            // updated.
            if (this._targetScope != null)
                this._targetScope.dispose();
            this._targetScope = targetScope;
        }

        public virtual IClassifier getType()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getType");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getType");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_type") != null)
                throw new AmbiguityException("type", this.getAmbiguity("_type"));
            if (MElement._monitorEnabled)
                this.monitor("getType", "type", (object)this._type);
            if (this._type != MBase.UndefinedClassifier)
                return this._type;
            this._type = (IClassifier)null;
            if (this._toolObject != null)
                this.setType(MFactory.getTypeFromTool((IStructuralFeature)this, this._type));
            return this._type;
        }

        public virtual void setType(IClassifier type)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setType");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setType");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_type") != null)
                throw new AmbiguityException("type", this.getAmbiguity("_type"));
            if (MElement._monitorEnabled)
                this.monitor("setType", "type", (object)this._type);
            // The veto runs before loading, so vetoChange may receive the sentinel as the old
            // value when the type was never read.
            if (this.vetoChange((IElement)this._type, (IElement)type, "type"))
                return;
            if (this._type == MBase.UndefinedClassifier)
                this.getType();
            // No back-reference is set on the classifier; only this field and the tool copy
            // change.
            this._type = type;
            // If no tool object is attached, MFactory.createStructuralFeatureInTool is asked to
            // make one first. The type is written to the tool only if a tool object is attached
            // afterwards.
            if (this._toolObject == null)
                MFactory.createStructuralFeatureInTool(this);
            if (this._toolObject != null)
                MFactory.setTypeInTool((IStructuralFeature)this, this._type);
        }
    }
}
