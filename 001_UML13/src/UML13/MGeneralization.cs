namespace UML13
{
	using System;
	using ValdeLor.Collections;

	/// <remarks>
	/// Logical Package<br>
	/// The generalization is a relationship. @P1.3@ - logical.generalizableElement@ The GeneralizableElement relationships may be instances of Generalization.<p/>
	/// The Generalization relationship enables elements to inherit from elements.  @P1.3@<p/>
	/// A Generalization is a taxonomic relationship between a more general element and a more specific element. @M1.3@<p/>
	/// The more specific element is fully consistent with the more general element (it has all of the members of the more general element) and may contain additional members.  @P1.3@
	/// </remarks>
	/// <supplier>Logical Package</supplier>
	/// <clientDependency>Relationship<br>
	/// Generalization is a relationship. @P1.3@<p/>
	/// A Relationship is a connection among Model Elements. @P1.3@<p/>
	/// Generalization is abstract. Generalization specializes from Relationship.  @M1.3@<p/>
	/// A Relationship is a semantic connection among model elements. @M1.3@</clientDependency>
	/// <supplier>GeneralizableElement<br>
	/// The more general generalizable elements linked to this generalizable element via Generalization relationships @P1.3@<br>
	/// GeneralizableElement is a Model Element that can be general or specific in a taxonomic relationship.  @M1.3@<p> </p>
	/// The generalization is a relationship. @P1.3@ - logical.generalizableElement@ The GeneralizableElement relationships may be instances of Generalization.<p/>
	/// The Generalization relationship enables elements to inherit from elements.  @P1.3@<p/>
	/// A Generalization is a taxonomic relationship between a more general element and a more specific element. @M1.3@<p/>
	/// The more specific element is fully consistent with the more general element (it has all of the members of the more general element) and may contain additional members.  @P1.3@<p/>
	/// Generalization is a relationship. @P1.3@<p/>
	/// A Relationship is a connection among Model Elements. @P1.3@<p/>
	/// Generalization is abstract. Generalization specializes from Relationship.  @M1.3@<p/>
	/// A Relationship is a semantic connection among model elements. @M1.3@</supplier>
	/// <supplier>GeneralizableElement<br>
	/// The more specialized generalizable elements linked to this generalizable element via Generalization relationships @P1.3@<br>
	/// GeneralizableElement is a Model Element that can be general or specific in a taxonomic relationship.  @M1.3@<p> </p>
	/// The generalization is a relationship. @P1.3@ - logical.generalizableElement@ The GeneralizableElement relationships may be instances of Generalization.<p/>
	/// The Generalization relationship enables elements to inherit from elements.  @P1.3@<p/>
	/// A Generalization is a taxonomic relationship between a more general element and a more specific element. @M1.3@<p/>
	/// The more specific element is fully consistent with the more general element (it has all of the members of the more general element) and may contain additional members.  @P1.3@<p/>
	/// Generalization is a relationship. @P1.3@<p/>
	/// A Relationship is a connection among Model Elements. @P1.3@<p/>
	/// Generalization is abstract. Generalization specializes from Relationship.  @M1.3@<p/>
	/// A Relationship is a semantic connection among model elements. @M1.3@</supplier>
	/// <stereotype>derived</stereotype>
	/// <link>Connects / Connection</link>
	/// <link>Connected Element / Connection</link>
	/// <link>Specializes / Specialization</link>
	/// <link>Generalizes / Generalization</link>
	/// [ Source Classifiers ] The GeneralizableElement that acts in the role of the child (that is specialized, as opposed to generalized).  Only one Generalizable Element may participate via the role of child in any given Generalization. @P1.3@<br>
	/// [ Classifiers ] All the GeneralizableElements participating in this Generalization @P1.3@<br>
	/// [ Target Classifiers ] The GeneralizableElement that acts in the role of the parent (that is general, as opposed to specific). Only one Generalizable Element may participate via the role of parent in any given Generalization. @P1.3@<br>
	/// [ Discriminator ] The name of the discriminator to be used to select the desired Generalization. @P1.3@<br>
	/// This link is derived from the sourceElementRef link that identifies the child of the generalization.  The value will either be the Classifier with that identifier or undefined if the identifier has no meaning in this model.  It is not well formed for more than one Classifier to have this id. @P1.3@<br>
	/// This link is derived from the targetElementRef link that identifies the parent of the generalization.  The value will either be the Classifier with that identifier or undefined if the identifier has no meaning in this model.  It is not well formed for more than one Classifier to have this id. @P1.3@<br>
	/// A generalization does not have an actaul end association ends, but is often depicted as a line from the specialized end to the generalized end. @M1.3@</link>
	public class MGeneralization : MRelationship, UML13.IGeneralization
	{
		/// <remarks>The name of the discriminator to be used to select the desired Generalization.  Discriminators are factors that allow you to break generalizations into groups. @P1.3@</remarks>
		public System.String _discriminator;

		/// <remarks>The GeneralizableElement that acts in the role of the child (that is specialized, as opposed to generalized).  Only one Generalizable Element may participate via the role of child in any given Generalization.</remarks>
		public UML13.IGeneralizableElement _child;

		/// <remarks>The GeneralizableElement that acts in the role of the parent (that is general, as opposed to specific). Only one Generalizable Element may participate via the role of parent in any given Generalization.</remarks>
		public UML13.IGeneralizableElement _parent;

		/// <remarks>Constructor to be used when UML Element already exists in the tool.</remarks>
		public MGeneralization(Object toolObject) : base(toolObject)
		{
			_discriminator = UML13.MBase.UndefinedString;
			_child = UML13.MBase.UndefinedGeneralizableElement;
			_parent = UML13.MBase.UndefinedGeneralizableElement;
		}

		/// <remarks>Constructor to be used when UML Element already exists in the tool.</remarks>
		public MGeneralization()
		{
			_discriminator = UML13.MBase.UndefinedString;
			_child = UML13.MBase.UndefinedGeneralizableElement;
			_parent = UML13.MBase.UndefinedGeneralizableElement;
		}

		/// <remarks>Constructor to be used when UML Element does not exist yet in the tool.</remarks>
		public MGeneralization(String name) : base(name)
		{
			_discriminator = UML13.MBase.UndefinedString;
			_child = UML13.MBase.UndefinedGeneralizableElement;
			_parent = UML13.MBase.UndefinedGeneralizableElement;
		}

		/// <remarks>Returns all the source classifiers of the receiver, i.e. the classifiers involved via the role [source] of the relationship.</remarks>
		public override Set getSourceClassifiers()
		{
			int size = 1;
			object[] objs = new object[size];
			// fill up array with specified objects
			objs[0] = getChild();
			return UML13.MFactory.newSet(objs);
		}

		/// <remarks>Returns all the classifiers of the receiver.</remarks>
		public override Set getClassifiers()
		{
			int size = 2;
			object[] objs = new object[size];
			// fill up array with specified objects
			objs[0] = getChild();
			objs[1] = getParent();
			return UML13.MFactory.newSet(objs);
		}

		/// <remarks>Returns all the target classifiers of the receiver, i.e. the classifiers involved via the role [target] of the relationship.</remarks>
		public override Set getTargetClassifiers()
		{
			int size = 1;
			object[] objs = new object[size];
			// fill up array with specified objects
			objs[0] = getParent();
			return UML13.MFactory.newSet(objs);
		}

		/// <remarks>The name of the discriminator to be used to select the desired Generalization.  Discriminators are factors that allow you to break generalizations into groups. @P1.3@</remarks>
		public virtual String getDiscriminator()
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "getDiscriminator");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "getDiscriminator");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_discriminator") != null) throw new UML13.AmbiguityException("discriminator", getAmbiguity("_discriminator"));
			if (UML13.MElement._monitorEnabled) monitor("getDiscriminator", "discriminator", _discriminator);
			if (_discriminator != UML13.MBase.UndefinedString) return _discriminator;
			_discriminator = UML13.MFactory.newString("");
			if (_toolObject != null) _discriminator = UML13.MFactory.newString(UML13.MFactory.getDiscriminatorFromTool(this, _discriminator));
			return _discriminator;
		}

		/// <remarks>The name of the discriminator to be used to select the desired Generalization.  Discriminators are factors that allow you to break generalizations into groups. @P1.3@</remarks>
		public virtual void setDiscriminator(String discriminator)
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "setDiscriminator");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "setDiscriminator");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_discriminator") != null) throw new UML13.AmbiguityException("discriminator", getAmbiguity("_discriminator"));
			if (UML13.MElement._monitorEnabled) monitor("setDiscriminator", "discriminator", _discriminator);
			if (_discriminator == UML13.MBase.UndefinedString) getDiscriminator();
			if (vetoChange(_discriminator, discriminator, "discriminator")) return;
			_discriminator = UML13.MFactory.newString(discriminator);
			return;
		}

		/// <remarks>The GeneralizableElement that acts in the role of the child (that is specialized, as opposed to generalized).  Only one Generalizable Element may participate via the role of child in any given Generalization.
		/// This link is derived from the sourceElementRef link that identifies the child of the generalization.  The value will either be the Classifier with that identifier or undefined if the identifier has no meaning in this model.  It is not well formed for more than one Classifier to have this id. @P1.3@</remarks>
		public virtual UML13.IGeneralizableElement getChild()
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "getChild");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "getChild");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_child") != null) throw new UML13.AmbiguityException("child", getAmbiguity("_child"));
			if (UML13.MElement._monitorEnabled) monitor("getChild", "child", _child);
			if (_child != UML13.MBase.UndefinedGeneralizableElement) return _child;
			_child = null;
			if (_toolObject != null) setChild(UML13.MFactory.getChildFromTool(this, _child));
			return _child;
		}

		/// <remarks>The GeneralizableElement that acts in the role of the child (that is specialized, as opposed to generalized).  Only one Generalizable Element may participate via the role of child in any given Generalization.
		/// This link is derived from the sourceElementRef link that identifies the child of the generalization.  The value will either be the Classifier with that identifier or undefined if the identifier has no meaning in this model.  It is not well formed for more than one Classifier to have this id. @P1.3@</remarks>
		public virtual void setChild(UML13.IGeneralizableElement child)
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "setChild");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "setChild");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_child") != null) throw new UML13.AmbiguityException("child", getAmbiguity("_child"));
			if (UML13.MElement._monitorEnabled) monitor("setChild", "child", _child);
			if (vetoChange(_child, child, "child")) return;
			if (_child == UML13.MBase.UndefinedGeneralizableElement) getChild();
			UML13.IGeneralizableElement old = _child;
			_child = child;
			if (old != null) old.removeGeneralization(this);
			if (child != null) child.addGeneralization(this);
			if (_toolObject == null) UML13.MFactory.createGeneralizationInTool(this);
			if (_toolObject != null) UML13.MFactory.setChildInTool(this, _child);
		}

		/// <remarks>The GeneralizableElement that acts in the role of the parent (that is general, as opposed to specific). Only one Generalizable Element may participate via the role of parent in any given Generalization.
		/// This link is derived from the targetElementRef link that identifies the parent of the generalization.  The value will either be the Classifier with that identifier or undefined if the identifier has no meaning in this model.  It is not well formed for more than one Classifier to have this id. @P1.3@</remarks>
		public virtual UML13.IGeneralizableElement getParent()
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "getParent");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "getParent");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_parent") != null) throw new UML13.AmbiguityException("parent", getAmbiguity("_parent"));
			if (UML13.MElement._monitorEnabled) monitor("getParent", "parent", _parent);
			if (_parent != UML13.MBase.UndefinedGeneralizableElement) return _parent;
			_parent = null;
			if (_toolObject != null) setParent(UML13.MFactory.getParentFromTool(this, _parent));
			return _parent;
		}

		/// <remarks>The GeneralizableElement that acts in the role of the parent (that is general, as opposed to specific). Only one Generalizable Element may participate via the role of parent in any given Generalization.
		/// This link is derived from the targetElementRef link that identifies the parent of the generalization.  The value will either be the Classifier with that identifier or undefined if the identifier has no meaning in this model.  It is not well formed for more than one Classifier to have this id. @P1.3@</remarks>
		public virtual void setParent(UML13.IGeneralizableElement parent)
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "setParent");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "setParent");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_parent") != null) throw new UML13.AmbiguityException("parent", getAmbiguity("_parent"));
			if (UML13.MElement._monitorEnabled) monitor("setParent", "parent", _parent);
			if (vetoChange(_parent, parent, "parent")) return;
			if (_parent == UML13.MBase.UndefinedGeneralizableElement) getParent();
			UML13.IGeneralizableElement old = _parent;
			_parent = parent;
			if (old != null) old.removeSpecialization(this);
			if (parent != null) parent.addSpecialization(this);
			if (_toolObject == null) UML13.MFactory.createGeneralizationInTool(this);
			if (_toolObject != null) UML13.MFactory.setParentInTool(this, _parent);
		}
	}
}
