/*
 * Keeps a stereotype's three set-valued associations (required tags, extended elements and
 * constraints), loads each one lazily and mirrors changes into a tool model through MFactory. Each
 * field starts as MBase.UndefinedSet. The first getter call swaps in a set from MFactory.newSet
 * and, when a tool object is attached, lets MFactory fill it from the tool. Every getter and
 * mutator first runs the same guard chain: an optional access check, a deleted check, an optional
 * ambiguity check and an optional monitor call. Add and remove methods then ask vetoChange, force
 * the load, change the set, update the back-reference on the other element and push the change to
 * the tool, asking MFactory to create the tool-side stereotype first when no tool object is
 * attached.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using ValdeLor.Collections;

namespace UML13
{
    [JavaInterfaces("1;UML13/IStereotype;")]
    public class MStereotype : MGeneralizableElement, IStereotype
    {
        /// <summary>
        /// Required tags. MBase.UndefinedSet, compared by reference, means not yet loaded, so code
        /// must go through getRequiredTags or test for the sentinel before treating the field as a
        /// real set.
        /// </summary>
        public Set _requiredTags;

        /// <summary>
        /// Elements this stereotype is applied to. The same unloaded-sentinel rule as _requiredTags
        /// applies, and the add and remove methods keep each element's own stereotype reference in
        /// step with this set.
        /// </summary>
        public Set _extendedElements;

        /// <summary>
        /// Constraints attached to this stereotype. The field starts unloaded like the other sets,
        /// and its members point back here through setConstrainedElement.
        /// </summary>
        public Set _constraints;

        /// <summary>
        /// All three constructors leave every set at the sentinel, so nothing is read from the tool
        /// until a getter runs.
        /// </summary>
        public MStereotype(string name)
            : base(name)
        {
            this._requiredTags = MBase.UndefinedSet;
            this._extendedElements = MBase.UndefinedSet;
            this._constraints = MBase.UndefinedSet;
        }

        public MStereotype(object toolObject)
            : base(toolObject)
        {
            this._requiredTags = MBase.UndefinedSet;
            this._extendedElements = MBase.UndefinedSet;
            this._constraints = MBase.UndefinedSet;
        }

        public MStereotype()
        {
            this._requiredTags = MBase.UndefinedSet;
            this._extendedElements = MBase.UndefinedSet;
            this._constraints = MBase.UndefinedSet;
        }

        public virtual Set getRequiredTags()
        {
            // Every accessor here shares this guard order: an access check only when debug
            // security is on, then rejection of deleted objects, then an ambiguity recorded under
            // the field name, then monitoring. Any failing guard throws before the field is
            // touched.
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getRequiredTags");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getRequiredTags");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_requiredTags") != null)
                throw new AmbiguityException("requiredTags", this.getAmbiguity("_requiredTags"));
            if (MElement._monitorEnabled)
                this.monitor("getRequiredTags", "requiredTags", (object)this._requiredTags);
            // After the first load the field no longer equals the sentinel, so later calls return
            // the stored set without consulting the tool again.
            if (this._requiredTags != MBase.UndefinedSet)
                return this._requiredTags;
            // Without a tool object the result is this fresh set. With one, MFactory receives the
            // set and may return a different one, and whatever it returns becomes the field value.
            this._requiredTags = MFactory.newSet();
            if (this._toolObject != null)
                this._requiredTags = MFactory.getRequiredTagsFromTool((IStereotype)this, this._requiredTags);
            return this._requiredTags;
        }

        public virtual void addRequiredTag(ITaggedValue requiredTag)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addRequiredTag");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addRequiredTag");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_requiredTags") != null)
                throw new AmbiguityException("requiredTags", this.getAmbiguity("_requiredTags"));
            if (MElement._monitorEnabled)
                this.monitor("addRequiredTag", "requiredTags", (object)this._requiredTags);
            // When vetoChange returns true the add is cancelled silently: no exception, and no
            // change to the set, the tag or the tool.
            if (this.vetoChange(this._requiredTags, requiredTag, "requiredTags"))
                return;
            // Loading before Insert matters. Inserting while the field still held the shared
            // UndefinedSet would put the tag into that shared object, and the next getter call
            // would replace the field and drop the tag.
            if (this._requiredTags == MBase.UndefinedSet)
                this.getRequiredTags();
            // Insert is called even for a null tag; only the back-reference step below checks for
            // null.
            this._requiredTags.Insert(requiredTag);
            // Makes the tag name this stereotype, so both ends of the association refer to each
            // other.
            if (requiredTag != null)
                requiredTag.setStereotype(this);
            // When no tool object is attached, MFactory.createStereotypeInTool is asked to make
            // one. The next test reads _toolObject again, so the tool-side add happens only if
            // that call left one attached.
            if (this._toolObject == null)
                MFactory.createStereotypeInTool(this);
            if (this._toolObject != null)
                MFactory.addRequiredTagInTool((IStereotype)this, requiredTag);
        }

        public virtual void removeRequiredTag(ITaggedValue requiredTag)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeRequiredTag");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeRequiredTag");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_requiredTags") != null)
                throw new AmbiguityException("requiredTags", this.getAmbiguity("_requiredTags"));
            if (MElement._monitorEnabled)
                this.monitor("removeRequiredTag", "requiredTags", (object)this._requiredTags);
            // Here the tag comes first and the set second, the reverse of the order used in
            // addRequiredTag.
            if (this.vetoChange(requiredTag, this._requiredTags, "requiredTags"))
                return;
            if (this._requiredTags == MBase.UndefinedSet)
                this.getRequiredTags();
            this._requiredTags.Remove(requiredTag);
            // The back-reference is cleared only while the tag still points at this stereotype, so
            // a tag already given another stereotype keeps it. The cast requires the argument to
            // be an MTaggedValue; any other ITaggedValue implementation throws
            // InvalidCastException here.
            if (requiredTag != null && ((MTaggedValue)requiredTag)._stereotype == this)
                requiredTag.setStereotype(null);
            if (this._toolObject == null)
                MFactory.createStereotypeInTool(this);
            if (this._toolObject != null)
                MFactory.removeRequiredTagInTool((IStereotype)this, requiredTag);
        }

        public virtual Set getExtendedElements()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getExtendedElements");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getExtendedElements");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_extendedElements") != null)
                throw new AmbiguityException("extendedElements", this.getAmbiguity("_extendedElements"));
            if (MElement._monitorEnabled)
                this.monitor("getExtendedElements", "extendedElements", (object)this._extendedElements);
            // Same lazy load as getRequiredTags, filled by MFactory.getExtendedElementsFromTool
            // when a tool object exists.
            if (this._extendedElements != MBase.UndefinedSet)
                return this._extendedElements;
            this._extendedElements = MFactory.newSet();
            if (this._toolObject != null)
                this._extendedElements = MFactory.getExtendedElementsFromTool((IStereotype)this, this._extendedElements);
            return this._extendedElements;
        }

        public virtual void addExtendedElement(IModelElement extendedElement)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addExtendedElement");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addExtendedElement");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_extendedElements") != null)
                throw new AmbiguityException("extendedElements", this.getAmbiguity("_extendedElements"));
            if (MElement._monitorEnabled)
                this.monitor("addExtendedElement", "extendedElements", (object)this._extendedElements);
            if (this.vetoChange(this._extendedElements, extendedElement, "extendedElements"))
                return;
            if (this._extendedElements == MBase.UndefinedSet)
                this.getExtendedElements();
            this._extendedElements.Insert(extendedElement);
            // setStereotype makes the added element point back to this stereotype.
            if (extendedElement != null)
                extendedElement.setStereotype(this);
            if (this._toolObject == null)
                MFactory.createStereotypeInTool(this);
            if (this._toolObject != null)
                MFactory.addExtendedElementInTool((IStereotype)this, extendedElement);
        }

        public virtual void removeExtendedElement(IModelElement extendedElement)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeExtendedElement");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeExtendedElement");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_extendedElements") != null)
                throw new AmbiguityException("extendedElements", this.getAmbiguity("_extendedElements"));
            if (MElement._monitorEnabled)
                this.monitor("removeExtendedElement", "extendedElements", (object)this._extendedElements);
            if (this.vetoChange(extendedElement, this._extendedElements, "extendedElements"))
                return;
            if (this._extendedElements == MBase.UndefinedSet)
                this.getExtendedElements();
            this._extendedElements.Remove(extendedElement);
            // The same guarded clear as for tags, reading _stereotype through a cast to
            // MModelElement this time.
            if (extendedElement != null && ((MModelElement)extendedElement)._stereotype == this)
                extendedElement.setStereotype(null);
            if (this._toolObject == null)
                MFactory.createStereotypeInTool(this);
            if (this._toolObject != null)
                MFactory.removeExtendedElementInTool((IStereotype)this, extendedElement);
        }

        public virtual Set getConstraints()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getConstraints");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getConstraints");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_constraints") != null)
                throw new AmbiguityException("constraints", this.getAmbiguity("_constraints"));
            if (MElement._monitorEnabled)
                this.monitor("getConstraints", "constraints", (object)this._constraints);
            if (this._constraints != MBase.UndefinedSet)
                return this._constraints;
            // Same lazy load again, filled by MFactory.getConstraintsFromTool when a tool object
            // exists.
            this._constraints = MFactory.newSet();
            if (this._toolObject != null)
                this._constraints = MFactory.getConstraintsFromTool((IStereotype)this, this._constraints);
            return this._constraints;
        }

        public virtual void addConstraint(IConstraint constraint)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addConstraint");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addConstraint");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_constraints") != null)
                throw new AmbiguityException("constraints", this.getAmbiguity("_constraints"));
            if (MElement._monitorEnabled)
                this.monitor("addConstraint", "constraints", (object)this._constraints);
            if (this.vetoChange(this._constraints, constraint, "constraints"))
                return;
            if (this._constraints == MBase.UndefinedSet)
                this.getConstraints();
            this._constraints.Insert(constraint);
            // For constraints the back-reference is the constrained element rather than a
            // stereotype, so setConstrainedElement(this) is what links the pair.
            if (constraint != null)
                constraint.setConstrainedElement(this);
            if (this._toolObject == null)
                MFactory.createStereotypeInTool(this);
            if (this._toolObject != null)
                MFactory.addConstraintInTool((IStereotype)this, constraint);
        }

        public virtual void removeConstraint(IConstraint constraint)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeConstraint");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeConstraint");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_constraints") != null)
                throw new AmbiguityException("constraints", this.getAmbiguity("_constraints"));
            if (MElement._monitorEnabled)
                this.monitor("removeConstraint", "constraints", (object)this._constraints);
            if (this.vetoChange(constraint, this._constraints, "constraints"))
                return;
            if (this._constraints == MBase.UndefinedSet)
                this.getConstraints();
            this._constraints.Remove(constraint);
            // The cast to MConstraint reads _constrainedElement directly. The link is cleared only
            // while it still refers to this stereotype.
            if (constraint != null && ((MConstraint)constraint)._constrainedElement == this)
                constraint.setConstrainedElement(null);
            if (this._toolObject == null)
                MFactory.createStereotypeInTool(this);
            if (this._toolObject != null)
                MFactory.removeConstraintInTool((IStereotype)this, constraint);
        }
    }
}
