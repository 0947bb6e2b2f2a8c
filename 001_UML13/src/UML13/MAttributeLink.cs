/*
 * Models a link that joins an attribute, the instance that owns the link as a slot, and the
 * instance used as its value, each loaded lazily from a tool object. Fields start at MBase
 * sentinels. A getter replaces its sentinel with null and, when _toolObject is set, stores the
 * value MFactory reads from the tool through the matching setter. Every accessor runs the
 * security, deletion, ambiguity and monitoring steps first. Each setter then checks vetoChange,
 * loads and stores the value, moves this link from the old partner to the new one and updates the
 * tool, creating the tool link first when none exists.
 */
namespace UML13
{
    [com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IAttributeLink;")]
    public class MAttributeLink : UML13.MModelElement, UML13.IAttributeLink
    {
        
        /// <summary>
        /// Attribute this link belongs to, mirrored in that attribute's attribute-link set.
        /// MAttribute.removeAttributeLink reads this field directly to decide whether to clear it.
        /// </summary>
        public UML13.IAttribute _attribute;
        
        /// <summary>
        /// Instance used as the value; this link appears in that instance's attribute links. It
        /// shares the UndefinedInstance sentinel with _instance, so the two fields differ only in
        /// how they are paired.
        /// </summary>
        public UML13.IInstance _value;
        
        /// <summary>
        /// Instance that owns this link as a slot, paired through that instance's addSlot and
        /// removeSlot.
        /// </summary>
        public UML13.IInstance _instance;
        
        /// <summary>
        /// Each constructor sets all three fields to their sentinels, so nothing is fetched until a
        /// getter runs.
        /// </summary>
        public MAttributeLink(string name) : 
                base(name)
        {
            this._attribute = MBase.UndefinedAttribute;
            this._value = MBase.UndefinedInstance;
            this._instance = MBase.UndefinedInstance;
        }
        
        public MAttributeLink(object toolObject) : 
                base(toolObject)
        {
            this._attribute = MBase.UndefinedAttribute;
            this._value = MBase.UndefinedInstance;
            this._instance = MBase.UndefinedInstance;
        }
        
        public MAttributeLink() : 
                base()
        {
            this._attribute = MBase.UndefinedAttribute;
            this._value = MBase.UndefinedInstance;
            this._instance = MBase.UndefinedInstance;
        }

        public virtual UML13.IAttribute getAttribute()
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getAttribute");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getAttribute");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_attribute") == null)))))
            {
                throw new AmbiguityException("attribute", this.getAmbiguity("_attribute"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("getAttribute", "attribute", this._attribute);
            }
            if (!(this._attribute == MBase.UndefinedAttribute))
            {
                return this._attribute;
            }
            // Null replaces the sentinel first. setAttribute reloads only while the field is the
            // sentinel, so it does not call back into this getter.
            this._attribute = null;
            if ((!(this._toolObject == null)))
            {
                this.setAttribute(MFactory.getAttributeFromTool(this, this._attribute));
            }
            return this._attribute;
        }
        
        public virtual void setAttribute(UML13.IAttribute attribute)
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setAttribute");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setAttribute");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_attribute") == null)))))
            {
                throw new AmbiguityException("attribute", this.getAmbiguity("_attribute"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("setAttribute", "attribute", this._attribute);
            }
            // The veto check sees the field as it stands, which may still be the sentinel on first
            // use, because loading happens only afterwards.
            if (this.vetoChange(((UML13.IElement)(this._attribute)), ((UML13.IElement)(attribute)), "attribute"))
            {
                return;
            }
            if ((this._attribute == MBase.UndefinedAttribute))
            {
                this.getAttribute();
            }
            // The new attribute is stored before the old one is told. The old attribute's
            // removeAttributeLink then sees this link pointing elsewhere and leaves it alone. The
            // new attribute's addAttributeLink calls setAttribute(this) on this link again.
            UML13.IAttribute compensatedValue = this._attribute;
            this._attribute = attribute;
            if ((!(compensatedValue == null)))
            {
                compensatedValue.removeAttributeLink(this);
            }
            if ((!(attribute == null)))
            {
                attribute.addAttributeLink(this);
            }
            // The second check is separate so the tool is updated whenever
            // createAttributeLinkInTool leaves a tool object behind.
            if ((this._toolObject == null))
            {
                MFactory.createAttributeLinkInTool(this);
            }
            if ((!(this._toolObject == null)))
            {
                MFactory.setAttributeInTool(this, this._attribute);
            }
        }

        public virtual UML13.IInstance get_Value()
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "get_Value");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "get_Value");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_value") == null)))))
            {
                throw new AmbiguityException("value", this.getAmbiguity("_value"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("get_Value", "value", this._value);
            }
            if (!(this._value == MBase.UndefinedInstance))
            {
                return this._value;
            }
            this._value = null;
            if ((!(this._toolObject == null)))
            {
                // The tool value is read through get_ValueFromTool but stored with setValue, so
                // loading also registers this link with the value instance.
                this.setValue(MFactory.get_ValueFromTool(this, this._value));
            }
            return this._value;
        }
        
        public virtual void setValue(UML13.IInstance value)
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setValue");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setValue");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_value") == null)))))
            {
                throw new AmbiguityException("value", this.getAmbiguity("_value"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("setValue", "value", this._value);
            }
            if (this.vetoChange(((UML13.IElement)(this._value)), ((UML13.IElement)(value)), "value"))
            {
                return;
            }
            if ((this._value == MBase.UndefinedInstance))
            {
                this.get_Value();
            }
            // Same ordering as setAttribute: store the new value first, then remove this link from
            // the old value instance's attribute links and add it to the new one's.
            UML13.IInstance compensatedValue = this._value;
            this._value = value;
            if ((!(compensatedValue == null)))
            {
                compensatedValue.removeAttributeLink(this);
            }
            if ((!(value == null)))
            {
                value.addAttributeLink(this);
            }
            if ((this._toolObject == null))
            {
                MFactory.createAttributeLinkInTool(this);
            }
            if ((!(this._toolObject == null)))
            {
                MFactory.setValueInTool(this, this._value);
            }
        }

        public virtual UML13.IInstance getInstance()
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getInstance");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getInstance");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_instance") == null)))))
            {
                throw new AmbiguityException("instance", this.getAmbiguity("_instance"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("getInstance", "instance", this._instance);
            }
            if (!(this._instance == MBase.UndefinedInstance))
            {
                return this._instance;
            }
            this._instance = null;
            if ((!(this._toolObject == null)))
            {
                this.setInstance(MFactory.getInstanceFromTool(this, this._instance));
            }
            return this._instance;
        }
        
        public virtual void setInstance(UML13.IInstance instance)
        {
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setInstance");
            }
            if (this._isDeleted)
            {
                throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setInstance");
            }
            if (((MElement._ambiguityEnabled && (!(this.getAmbiguity("_instance") == null)))))
            {
                throw new AmbiguityException("instance", this.getAmbiguity("_instance"));
            }
            if (MElement._monitorEnabled)
            {
                this.monitor("setInstance", "instance", this._instance);
            }
            if (this.vetoChange(((UML13.IElement)(this._instance)), ((UML13.IElement)(instance)), "instance"))
            {
                return;
            }
            if ((this._instance == MBase.UndefinedInstance))
            {
                this.getInstance();
            }
            // Pairing here goes through the instance's slots rather than its attribute links,
            // which is what distinguishes the owning instance from the value instance.
            UML13.IInstance compensatedValue = this._instance;
            this._instance = instance;
            if ((!(compensatedValue == null)))
            {
                compensatedValue.removeSlot(this);
            }
            if ((!(instance == null)))
            {
                instance.addSlot(this);
            }
            if ((this._toolObject == null))
            {
                MFactory.createAttributeLinkInTool(this);
            }
            if ((!(this._toolObject == null)))
            {
                // Sends the field, so the tool receives whatever the slot callbacks above left in
                // place.
                MFactory.setInstanceInTool(this, this._instance);
            }
        }
    }
}
