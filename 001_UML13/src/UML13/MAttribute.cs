/*
 * Holds an attribute's model data: its initial-value expression, its attribute links, the
 * association end roles that list it, its association end and its state. Each of these is loaded
 * lazily from a backing tool object. Every field starts at a shared MBase "undefined" sentinel.
 * The first getter call replaces that sentinel with null or an empty set and, when _toolObject is
 * set, passes the value MFactory reads from the tool through the matching setter. Every accessor
 * first runs the same guards: debug security, deletion, recorded ambiguity, then optional
 * monitoring. Apart from setInitialValue, which disposes the replaced expression, each change is
 * checked with vetoChange, mirrored on the opposite end of the relation and then pushed to the
 * tool.
 */
namespace UML13
{
    using ValdeLor.Collections;
    
    [com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IAttribute;")]
    public class MAttribute : UML13.MStructuralFeature, UML13.IAttribute
    {
        
        /// <summary>
        /// Initial-value expression. MBase.UndefinedExpression means not yet loaded, while null
        /// after loading means there is none. setInitialValue disposes the previous expression
        /// before replacing it, so this attribute acts as the owner of the expression it holds.
        /// </summary>
        public UML13.IExpression _initialValue;
        
        /// <summary>
        /// Attribute links that use this attribute, kept paired with each link's _attribute field
        /// by addAttributeLink and removeAttributeLink. It holds MBase.UndefinedSet until the first
        /// read.
        /// </summary>
        public ValdeLor.Collections.Set _attributeLinks;
        
        /// <summary>
        /// Association end roles that list this attribute as an available qualifier. It holds the
        /// UndefinedSet sentinel until loaded.
        /// </summary>
        public ValdeLor.Collections.Set _associationEndRoles;
        
        /// <summary>
        /// Association end that has this attribute as a qualifier, paired through that end's
        /// addQualifier and removeQualifier.
        /// </summary>
        public UML13.IAssociationEnd _associationEnd;
        
        /// <summary>
        /// State this attribute is registered with, paired through the state's addAttribute and
        /// removeAttribute.
        /// </summary>
        public UML13.IState _state;
        
        /// <summary>
        /// The three constructors differ only in what they pass to the base. Each one resets all
        /// five fields to their sentinels, so nothing is fetched until a getter runs.
        /// </summary>
        public MAttribute(string name) : 
                base(name)
        {
            this._initialValue = MBase.UndefinedExpression;
            this._attributeLinks = MBase.UndefinedSet;
            this._associationEndRoles = MBase.UndefinedSet;
            this._associationEnd = MBase.UndefinedAssociationEnd;
            this._state = MBase.UndefinedState;
        }
        
        public MAttribute(object toolObject) : 
                base(toolObject)
        {
            this._initialValue = MBase.UndefinedExpression;
            this._attributeLinks = MBase.UndefinedSet;
            this._associationEndRoles = MBase.UndefinedSet;
            this._associationEnd = MBase.UndefinedAssociationEnd;
            this._state = MBase.UndefinedState;
        }
        
        public MAttribute() : 
                base()
        {
            this._initialValue = MBase.UndefinedExpression;
            this._attributeLinks = MBase.UndefinedSet;
            this._associationEndRoles = MBase.UndefinedSet;
            this._associationEnd = MBase.UndefinedAssociationEnd;
            this._state = MBase.UndefinedState;
        }

        public virtual UML13.IExpression getInitialValue()
        {
            // The guards run in a fixed order (security, deletion, ambiguity), and each throws
            // before any monitoring or loading happens, so a failed check leaves the field
            // unchanged.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getInitialValue");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getInitialValue");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_initialValue") == null)))))
            {
                throw new AmbiguityException("initialValue", this.getAmbiguity("_initialValue"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("getInitialValue", "initialValue", this._initialValue);
            }
            // The cached value is returned as is, including null, once the sentinel has been
            // replaced. A loaded "no value" therefore never triggers a second tool read.
            if (!(this._initialValue == MBase.UndefinedExpression))
            {
                return this._initialValue;
            }
            // Null replaces the sentinel before the setter runs. setInitialValue reloads only
            // while the field is the sentinel, so without this step it would call back into this
            // getter. With no tool object the result stays null.
            this._initialValue = null;
            if ((!(this._toolObject == null)))
            {
                // MFactory receives this attribute and the current value, null here. Its result is
                // stored through setInitialValue, so the tool's value also goes through vetoChange
                // and the dispose step, which is skipped because the old value is null.
                this.setInitialValue(MFactory.getInitialValueFromTool(this, this._initialValue));
            }
            return this._initialValue;
        }
        
        public virtual void setInitialValue(UML13.IExpression initialValue)
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setInitialValue");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setInitialValue");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_initialValue") == null)))))
            {
                throw new AmbiguityException("initialValue", this.getAmbiguity("_initialValue"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("setInitialValue", "initialValue", this._initialValue);
            }
            // The lazy load runs before the veto check in this setter. vetoChange therefore
            // compares against the loaded expression rather than the sentinel.
            if ((this._initialValue == MBase.UndefinedExpression))
            {
                this.getInitialValue();
            }
            // A true result from vetoChange leaves both the field and the old expression
            // untouched.
            if (this.vetoChange(((UML13.IDataType)(this._initialValue)), ((UML13.IDataType)(initialValue)), "initialValue"))
            {
                return;
            }
            // The old expression is disposed before it is replaced, so any other holder of it is
            // left with a disposed object. A null old value, as right after a load that found
            // nothing, skips this step.
            if ((!(this._initialValue == null)))
            {
                this._initialValue.dispose();
            }
            this._initialValue = initialValue;
        }
        
        /// <summary>
        /// Returns the field itself, not a copy. Inserting into or removing from the returned set
        /// directly bypasses the back-links and tool updates that addAttributeLink and
        /// removeAttributeLink perform.
        /// </summary>
        public virtual ValdeLor.Collections.Set getAttributeLinks()
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getAttributeLinks");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getAttributeLinks");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_attributeLinks") == null)))))
            {
                throw new AmbiguityException("attributeLinks", this.getAmbiguity("_attributeLinks"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("getAttributeLinks", "attributeLinks", this._attributeLinks);
            }
            if (!(this._attributeLinks == MBase.UndefinedSet))
            {
                return this._attributeLinks;
            }
            // An empty set replaces the sentinel before the tool is asked, so setAttributeLinks
            // does not re-enter this getter. With no tool object the attribute simply has no
            // links.
            this._attributeLinks = MFactory.newSet();
            if ((!(this._toolObject == null)))
            {
                // Loading goes through setAttributeLinks, so each link read from the tool is added
                // by addAttributeLink. That call also sets the link's attribute and calls
                // addAttributeLinkInTool.
                this.setAttributeLinks(MFactory.getAttributeLinksFromTool(this, this._attributeLinks));
            }
            return this._attributeLinks;
        }
        
        /// <summary>
        /// Replaces the whole set by diffing. Links missing from the argument are removed and new
        /// ones are added one at a time, so each change gets its own veto check, back-link update
        /// and tool call. No veto covers the set as a whole.
        /// </summary>
        public virtual void setAttributeLinks(ValdeLor.Collections.Set attributeLinks)
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setAttributeLinks");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setAttributeLinks");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_attributeLinks") == null)))))
            {
                throw new AmbiguityException("attributeLinks", this.getAmbiguity("_attributeLinks"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("setAttributeLinks", "attributeLinks", this._attributeLinks);
            }
            if ((this._attributeLinks == MBase.UndefinedSet))
            {
                this.getAttributeLinks();
            }
            // Null means "clear": it becomes an empty set, so every current link is removed.
            if ((attributeLinks == null))
            {
                attributeLinks = MFactory.newSet();
            }
            // Example: the current set is {a, b} and the argument is {b, c}. Deleted is {a}. After
            // removeAttributeLink(a) the field is {b}, so the second difference, {b, c} minus {b},
            // gives {c}. Adding c leaves {b, c}, and b is never touched.
            ValdeLor.Collections.Set deletedAttributeLinks = this._attributeLinks.Minus(attributeLinks);
            for (ValdeLor.Collections.Iterator iter = deletedAttributeLinks.Iterator(); iter.hasNext(); )
            {
                this.removeAttributeLink(((UML13.IAttributeLink)(iter.next())));
            }
            // This difference is taken after the removals. Removed links are never in the
            // argument, so the result matches what it would be if taken before them.
            ValdeLor.Collections.Set newAttributeLinks = attributeLinks.Minus(this._attributeLinks);
            for (ValdeLor.Collections.Iterator iter = newAttributeLinks.Iterator(); iter.hasNext(); )
            {
                this.addAttributeLink(((UML13.IAttributeLink)(iter.next())));
            }
        }
        
        public virtual void addAttributeLink(UML13.IAttributeLink attributeLink)
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addAttributeLink");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addAttributeLink");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_attributeLinks") == null)))))
            {
                throw new AmbiguityException("attributeLinks", this.getAmbiguity("_attributeLinks"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("addAttributeLink", "attributeLinks", this._attributeLinks);
            }
            // vetoChange receives the collection first and the element second here, the reverse of
            // removeAttributeLink. A true result stops the add before the set is even loaded.
            if (this.vetoChange(((ValdeLor.Collections.Collection)(this._attributeLinks)), ((UML13.IElement)(attributeLink)), "attributeLinks"))
            {
                return;
            }
            if ((this._attributeLinks == MBase.UndefinedSet))
            {
                this.getAttributeLinks();
            }
            // A null argument still goes to Insert; only the back-link step is skipped for it.
            this._attributeLinks.Insert(attributeLink);
            if ((!(attributeLink == null)))
            {
                // The link's setAttribute calls addAttributeLink on its new attribute. This method
                // is therefore re-entered for the same link when that attribute is this object,
                // and the second Insert targets the same set.
                attributeLink.setAttribute(this);
            }
            // These two checks are not an if/else pair. The second reads _toolObject again after
            // createAttributeInTool, so the tool update also runs whenever that call leaves a tool
            // object set.
            if ((this._toolObject == null))
            {
                MFactory.createAttributeInTool(this);
            }
            if ((!(this._toolObject == null)))
            {
                MFactory.addAttributeLinkInTool(this, attributeLink);
            }
        }
        
        public virtual void removeAttributeLink(UML13.IAttributeLink attributeLink)
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeAttributeLink");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeAttributeLink");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_attributeLinks") == null)))))
            {
                throw new AmbiguityException("attributeLinks", this.getAmbiguity("_attributeLinks"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("removeAttributeLink", "attributeLinks", this._attributeLinks);
            }
            // The element comes first and the collection second for the remove case.
            if (this.vetoChange(((UML13.IElement)(attributeLink)), ((ValdeLor.Collections.Collection)(this._attributeLinks)), "attributeLinks"))
            {
                return;
            }
            if ((this._attributeLinks == MBase.UndefinedSet))
            {
                this.getAttributeLinks();
            }
            this._attributeLinks.Remove(attributeLink);
            // The back-link is cleared only while the link still points here. When a link moves
            // from A to B, its setAttribute stores B first and then calls A.removeAttributeLink.
            // This check then sees B, not A, and skips setAttribute(null), which would otherwise
            // undo the move. The cast requires the link to be an MAttributeLink.
            if (((!(attributeLink == null)) 
                        && (((MAttributeLink)(attributeLink))._attribute == this)))
            {
                attributeLink.setAttribute(null);
            }
            if ((this._toolObject == null))
            {
                MFactory.createAttributeInTool(this);
            }
            if ((!(this._toolObject == null)))
            {
                MFactory.removeAttributeLinkInTool(this, attributeLink);
            }
        }
        
        /// <summary>
        /// Same lazy pattern as getAttributeLinks. An empty set replaces the sentinel, then any
        /// roles read from the tool are added one by one through setAssociationEndRoles.
        /// </summary>
        public virtual ValdeLor.Collections.Set getAssociationEndRoles()
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getAssociationEndRoles");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getAssociationEndRoles");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_associationEndRoles") == null)))))
            {
                throw new AmbiguityException("associationEndRoles", this.getAmbiguity("_associationEndRoles"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("getAssociationEndRoles", "associationEndRoles", this._associationEndRoles);
            }
            if (!(this._associationEndRoles == MBase.UndefinedSet))
            {
                return this._associationEndRoles;
            }
            this._associationEndRoles = MFactory.newSet();
            if ((!(this._toolObject == null)))
            {
                this.setAssociationEndRoles(MFactory.getAssociationEndRolesFromTool(this, this._associationEndRoles));
            }
            return this._associationEndRoles;
        }
        
        /// <summary>
        /// Diff-based replacement, as in setAttributeLinks. A null argument clears all roles. Each
        /// removed role drops this attribute from its available qualifiers, and each added role
        /// gains it.
        /// </summary>
        public virtual void setAssociationEndRoles(ValdeLor.Collections.Set associationEndRoles)
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setAssociationEndRoles");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setAssociationEndRoles");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_associationEndRoles") == null)))))
            {
                throw new AmbiguityException("associationEndRoles", this.getAmbiguity("_associationEndRoles"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("setAssociationEndRoles", "associationEndRoles", this._associationEndRoles);
            }
            if ((this._associationEndRoles == MBase.UndefinedSet))
            {
                this.getAssociationEndRoles();
            }
            if ((associationEndRoles == null))
            {
                associationEndRoles = MFactory.newSet();
            }
            ValdeLor.Collections.Set deletedAssociationEndRoles = this._associationEndRoles.Minus(associationEndRoles);
            for (ValdeLor.Collections.Iterator iter = deletedAssociationEndRoles.Iterator(); iter.hasNext(); )
            {
                this.removeAssociationEndRole(((UML13.IAssociationEndRole)(iter.next())));
            }
            ValdeLor.Collections.Set newAssociationEndRoles = associationEndRoles.Minus(this._associationEndRoles);
            for (ValdeLor.Collections.Iterator iter = newAssociationEndRoles.Iterator(); iter.hasNext(); )
            {
                this.addAssociationEndRole(((UML13.IAssociationEndRole)(iter.next())));
            }
        }
        
        public virtual void addAssociationEndRole(UML13.IAssociationEndRole associationEndRole)
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addAssociationEndRole");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addAssociationEndRole");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_associationEndRoles") == null)))))
            {
                throw new AmbiguityException("associationEndRoles", this.getAmbiguity("_associationEndRoles"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("addAssociationEndRole", "associationEndRoles", this._associationEndRoles);
            }
            if (this.vetoChange(((ValdeLor.Collections.Collection)(this._associationEndRoles)), ((UML13.IElement)(associationEndRole)), "associationEndRoles"))
            {
                return;
            }
            if ((this._associationEndRoles == MBase.UndefinedSet))
            {
                this.getAssociationEndRoles();
            }
            // As with attribute links, a null role is still inserted; only the call on the role is
            // skipped.
            this._associationEndRoles.Insert(associationEndRole);
            if ((!(associationEndRole == null)))
            {
                // Keeps the role's available-qualifier list in step with this set.
                associationEndRole.addAvailableQualifier(this);
            }
            if ((this._toolObject == null))
            {
                MFactory.createAttributeInTool(this);
            }
            if ((!(this._toolObject == null)))
            {
                MFactory.addAssociationEndRoleInTool(this, associationEndRole);
            }
        }
        
        public virtual void removeAssociationEndRole(UML13.IAssociationEndRole associationEndRole)
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeAssociationEndRole");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeAssociationEndRole");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_associationEndRoles") == null)))))
            {
                throw new AmbiguityException("associationEndRoles", this.getAmbiguity("_associationEndRoles"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("removeAssociationEndRole", "associationEndRoles", this._associationEndRoles);
            }
            if (this.vetoChange(((UML13.IElement)(associationEndRole)), ((ValdeLor.Collections.Collection)(this._associationEndRoles)), "associationEndRoles"))
            {
                return;
            }
            if ((this._associationEndRoles == MBase.UndefinedSet))
            {
                this.getAssociationEndRoles();
            }
            this._associationEndRoles.Remove(associationEndRole);
            if ((!(associationEndRole == null)))
            {
                // Unlike removeAttributeLink, there is no check that the role still refers here.
                // removeAvailableQualifier is called for every non-null role passed in.
                associationEndRole.removeAvailableQualifier(this);
            }
            if ((this._toolObject == null))
            {
                MFactory.createAttributeInTool(this);
            }
            if ((!(this._toolObject == null)))
            {
                MFactory.removeAssociationEndRoleInTool(this, associationEndRole);
            }
        }

        public virtual UML13.IAssociationEnd getAssociationEnd()
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getAssociationEnd");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getAssociationEnd");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_associationEnd") == null)))))
            {
                throw new AmbiguityException("associationEnd", this.getAmbiguity("_associationEnd"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("getAssociationEnd", "associationEnd", this._associationEnd);
            }
            if (!(this._associationEnd == MBase.UndefinedAssociationEnd))
            {
                return this._associationEnd;
            }
            // Null replaces the sentinel first, so setAssociationEnd does not call back into this
            // getter while storing the tool's value.
            this._associationEnd = null;
            if ((!(this._toolObject == null)))
            {
                this.setAssociationEnd(MFactory.getAssociationEndFromTool(this, this._associationEnd));
            }
            return this._associationEnd;
        }
        
        public virtual void setAssociationEnd(UML13.IAssociationEnd associationEnd)
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setAssociationEnd");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setAssociationEnd");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_associationEnd") == null)))))
            {
                throw new AmbiguityException("associationEnd", this.getAmbiguity("_associationEnd"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("setAssociationEnd", "associationEnd", this._associationEnd);
            }
            // The veto check runs before the lazy load. On first use it therefore compares against
            // the sentinel rather than the tool's value.
            if (this.vetoChange(((UML13.IElement)(this._associationEnd)), ((UML13.IElement)(associationEnd)), "associationEnd"))
            {
                return;
            }
            if ((this._associationEnd == MBase.UndefinedAssociationEnd))
            {
                this.getAssociationEnd();
            }
            // The field is assigned before either end is told, so a call back from removeQualifier
            // or addQualifier already sees the new end. Example: moving from end E1 to E2 stores
            // E2, then calls E1.removeQualifier(this), then E2.addQualifier(this). Passing null
            // only detaches this attribute from the old end.
            UML13.IAssociationEnd compensatedValue = this._associationEnd;
            this._associationEnd = associationEnd;
            if ((!(compensatedValue == null)))
            {
                compensatedValue.removeQualifier(this);
            }
            if ((!(associationEnd == null)))
            {
                associationEnd.addQualifier(this);
            }
            if ((this._toolObject == null))
            {
                MFactory.createAttributeInTool(this);
            }
            if ((!(this._toolObject == null)))
            {
                // Sends the field rather than the argument, so the tool receives whatever value
                // the qualifier callbacks above left in place.
                MFactory.setAssociationEndInTool(this, this._associationEnd);
            }
        }

        public virtual UML13.IState getState()
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getState");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getState");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_state") == null)))))
            {
                throw new AmbiguityException("state", this.getAmbiguity("_state"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("getState", "state", this._state);
            }
            if (!(this._state == MBase.UndefinedState))
            {
                return this._state;
            }
            // Null replaces the sentinel first, so the setState call below does not re-enter this
            // getter.
            this._state = null;
            if ((!(this._toolObject == null)))
            {
                this.setState(MFactory.getStateFromTool(this, this._state));
            }
            return this._state;
        }
        
        public virtual void setState(UML13.IState state)
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setState");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setState");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_state") == null)))))
            {
                throw new AmbiguityException("state", this.getAmbiguity("_state"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("setState", "state", this._state);
            }
            if (this.vetoChange(((UML13.IElement)(this._state)), ((UML13.IElement)(state)), "state"))
            {
                return;
            }
            if ((this._state == MBase.UndefinedState))
            {
                this.getState();
            }
            // Same sequence as setAssociationEnd, but paired with the state's attribute list. The
            // old state loses this attribute and the new one gains it, both after the field is
            // set.
            UML13.IState compensatedValue = this._state;
            this._state = state;
            if ((!(compensatedValue == null)))
            {
                compensatedValue.removeAttribute(this);
            }
            if ((!(state == null)))
            {
                state.addAttribute(this);
            }
            if ((this._toolObject == null))
            {
                MFactory.createAttributeInTool(this);
            }
            if ((!(this._toolObject == null)))
            {
                MFactory.setStateInTool(this, this._state);
            }
        }
    }
}
