/*
 * Models a constraint element with a boolean-expression body, a single stereotype link and a set
 * of constrained model elements. All three start as Undefined sentinels and are read lazily: the
 * getter installs null or an empty set, then, when a tool object exists, passes the tool's value
 * through the setter. The stereotype link is kept two-sided through the stereotype's addConstraint
 * and removeConstraint. Each constrained element is kept two-sided through its
 * addStereotypeConstraint and removeStereotypeConstraint. setConstrainedElements diffs and calls
 * the per-element add and remove methods, and every accessor runs the security, deletion,
 * ambiguity and monitor checks before anything else.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using ValdeLor.Collections;


namespace UML13
{
	[JavaInterfaces("1;UML13/IConstraint;")]
	public class MConstraint : UML13.MModelElement, IConstraint
	{
		#region Attributes

		///<summary>
		///Represents the body of the constraint.
		///</summary>
		public UML13.IBooleanExpression _body;

		///<summary>
		///Represents the constrainedElement of the constraint.
		///</summary>
		public UML13.IStereotype _constrainedElement;

		///<summary>
		///Represents the constrainedElements of the constraint.
		///</summary>
		public ValdeLor.Collections.Set _constrainedElements;

		#endregion

		#region Initializer and finalizer

		///<summary>
		///Initializes a new instance of the MConstraint class with the
		///specified name.
		///</summary>
		///<param name="name">The name represented by the MConstraint.</param>
		public MConstraint(string name) : base(name)
		{
			// The sentinels mark the body, the stereotype and the element set as not yet read from
			// the tool.
			_body = MBase.UndefinedBooleanExpression;
			_constrainedElement = MBase.UndefinedStereotype;
			_constrainedElements = MBase.UndefinedSet;
		}

		///<summary>
		///Initializes a new instance of the MConstraint class with the
		///specified toolobject.Note if the toolobject is null a new toolobject
		///is created and associated with MConstraint.
		///</summary>
		///<param name="toolobject">The toolobject represented by the
		///MConstraint.</param>
		public MConstraint(object toolObject) : base(toolObject)
		{
			_body = MBase.UndefinedBooleanExpression;
			_constrainedElement = MBase.UndefinedStereotype;
			_constrainedElements = MBase.UndefinedSet;
		}

		///<summary>
		///Initializes a new instance of the MConstraint class.
		///</summary>
		///<param></param>
		public MConstraint() : base()
		{
			_body = MBase.UndefinedBooleanExpression;
			_constrainedElement = MBase.UndefinedStereotype;
			_constrainedElements = MBase.UndefinedSet;
		}

		#endregion

		#region Set and Get methods

		///<summary>
		///Returns the body.
		///</summary>
		///<param name=""></param>
		///<returns>a UML13.IBooleanExpression that represents the body of the
		///constraint.</returns>
		public virtual UML13.IBooleanExpression getBody()
		{
			// The guard order matches every accessor here: debug security, then deletion, then an
			// ambiguity recorded for _body, then monitoring of the raw field.
			if (MElement._debugSecurityEnabled &&
			  !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
				  "getBody");
			}
		
			if (_isDeleted)
			{
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
				  "getBody");
			}
		
			if (MElement._ambiguityEnabled &&
			  (getAmbiguity("_body") != null))
			{
				throw new AmbiguityException("body",
				  getAmbiguity("_body"));
			}
		
			if (MElement._monitorEnabled)
			{
				monitor("getBody", "body", _body);
			}
		
			// Null counts as loaded, so a body the tool reports as absent is not asked for again.
			if (_body != MBase.UndefinedBooleanExpression)
			{
				return _body;
			}

			// Null is stored before loading, so setBody neither calls back into this getter nor
			// disposes anything while the tool's value is installed.
			_body = null;
		
			if (_toolObject != null)
			{
				setBody(MFactory.getBodyFromTool(this, _body));
			}
		
			return _body;
		}

		///<summary>
		///Replaces the body.
		///</summary>
		///<param name="body">The body constraint.</param>
		///<returns></returns>
		public virtual void setBody(UML13.IBooleanExpression body)
		{
			if (MElement._debugSecurityEnabled &&
			  !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
				  "setBody");
			}
		
			if (_isDeleted)
			{
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
				  "setBody");
			}
		
			if (MElement._ambiguityEnabled &&
			  (getAmbiguity("_body") != null))
			{
				throw new AmbiguityException("body",
				  getAmbiguity("_body"));
			}
		
			if (MElement._monitorEnabled)
			{
				monitor("setBody", "body", _body);
			}
		
			// Loads first so that the current body passed to the veto, and disposed below, is the
			// tool's one rather than the sentinel.
			if (_body == MBase.UndefinedBooleanExpression)
			{
				getBody();
			}
		
			if (vetoChange(_body, body, "body"))
			{
				//Vetoable change
				return;
			}
		
			// The replaced expression is disposed, so the constraint owns its body. Callers must
			// not keep using the old body after a new one is set, and passing null disposes the
			// current body and leaves none.
			if (_body != null)
			{
				_body.dispose();
			}

			// Only the local field changes; the tool is not told about the new body.
			_body = body;
		}

		///<summary>
		///Returns the constrainedElement.
		///</summary>
		///<param name=""></param>
		///<returns>a UML13.IStereotype that represents the constrainedElement of
		///the constraint.</returns>
		public virtual UML13.IStereotype getConstrainedElement()
		{
			if (MElement._debugSecurityEnabled &&
			  !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
				  "getConstrainedElement");
			}
		
			if (_isDeleted)
			{
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
				  "getConstrainedElement");
			}
		
			if (MElement._ambiguityEnabled &&
			  (getAmbiguity("_constrainedElement") != null))
			{
				throw new AmbiguityException("constrainedElement",
				  getAmbiguity("_constrainedElement"));
			}
		
			if (MElement._monitorEnabled)
			{
				monitor("getConstrainedElement", "constrainedElement", _constrainedElement);
			}
		
			// Null counts as loaded here as well.
			if (_constrainedElement != MBase.UndefinedStereotype)
			{
				return _constrainedElement;
			}

			// Null is stored before loading so that setConstrainedElement does not call back into
			// this getter and finds no previous stereotype to detach.
			_constrainedElement = null;
		
			if (_toolObject != null)
			{
				setConstrainedElement(MFactory.getConstrainedElementFromTool(this, _constrainedElement));
			}
		
			return _constrainedElement;
		}

		///<summary>
		///Replaces the constrainedElement.
		///</summary>
		///<param name="constrainedElement">The constrainedElement
		///constraint.</param>
		///<returns></returns>
		public virtual void setConstrainedElement(UML13.IStereotype constrainedElement)
		{
			if (MElement._debugSecurityEnabled &&
			  !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
				  "setConstrainedElement");
			}
		
			if (_isDeleted)
			{
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
				  "setConstrainedElement");
			}
		
			if (MElement._ambiguityEnabled &&
			  (getAmbiguity("_constrainedElement") != null))
			{
				throw new AmbiguityException("constrainedElement",
				  getAmbiguity("_constrainedElement"));
			}
		
			if (MElement._monitorEnabled)
			{
				monitor("setConstrainedElement", "constrainedElement", _constrainedElement);
			}
		
			// The veto runs before the lazy load, so on a first access it may be given the
			// sentinel as the current value.
			if (vetoChange(_constrainedElement, constrainedElement, "constrainedElement"))
			{
				//Vetoable change
				return;
			}
		
			if (_constrainedElement == MBase.UndefinedStereotype)
			{
				getConstrainedElement();
			}

			// The field is updated before the stereotypes are told, so any call back into this
			// constraint during removeConstraint or addConstraint reads the new stereotype.
			// Example: moving from S1 to S2 stores S2, then calls S1.removeConstraint(this), then
			// S2.addConstraint(this).
			UML13.IStereotype oldValue = _constrainedElement;
			_constrainedElement = constrainedElement;
			if (oldValue != null)
			{
				oldValue.removeConstraint((this));
			}

			if (constrainedElement != null)
			{
				constrainedElement.addConstraint((this));
			}
		
			// A missing tool object is requested first, and the final value, possibly null, is
			// then written to the tool when a tool object exists.
			if (_toolObject == null)
			{
				MFactory.createConstraintInTool(this);
			}
		
			if (_toolObject != null)
			{
				MFactory.setConstrainedElementInTool(this, _constrainedElement);
			}
		}

		///<summary>
		///Returns the constrainedElements.
		///</summary>
		///<param name=""></param>
		///<returns>a ValdeLor.Collections.Set that represents the
		///constrainedElements of the constraint.</returns>
		public virtual ValdeLor.Collections.Set getConstrainedElements()
		{
			if (MElement._debugSecurityEnabled &&
			  !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
				  "getConstrainedElements");
			}
		
			if (_isDeleted)
			{
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
				  "getConstrainedElements");
			}
		
			if (MElement._ambiguityEnabled &&
			  (getAmbiguity("_constrainedElements") != null))
			{
				throw new AmbiguityException("constrainedElements",
				  getAmbiguity("_constrainedElements"));
			}
		
			if (MElement._monitorEnabled)
			{
				monitor("getConstrainedElements", "constrainedElements", _constrainedElements);
			}
		
			// Once loaded, the same set is returned; inserting into it directly skips the inverse
			// link and the tool update.
			if (_constrainedElements != MBase.UndefinedSet)
			{
				return _constrainedElements;
			}

			// An empty set is installed first so that setConstrainedElements diffs against it
			// instead of calling back into this getter. Every element the tool reports then goes
			// through addConstrainedElement.
			_constrainedElements = MFactory.newSet();
		
			if (_toolObject != null)
			{
				setConstrainedElements(MFactory.getConstrainedElementsFromTool(this, _constrainedElements));
			}
		
			return _constrainedElements;
		}

		///<summary>
		///Replaces the constrainedElements.
		///</summary>
		///<param name="constrainedElements">The constrainedElements
		///constraint.</param>
		///<returns></returns>
		public virtual void setConstrainedElements(ValdeLor.Collections.Set constrainedElements)
		{
			if (MElement._debugSecurityEnabled &&
			  !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
				  "setConstrainedElements");
			}
		
			if (_isDeleted)
			{
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
				  "setConstrainedElements");
			}
		
			if (MElement._ambiguityEnabled &&
			  (getAmbiguity("_constrainedElements") != null))
			{
				throw new AmbiguityException("constrainedElements",
				  getAmbiguity("_constrainedElements"));
			}
		
			if (MElement._monitorEnabled)
			{
				monitor("setConstrainedElements", "constrainedElements", _constrainedElements);
			}

			if (_constrainedElements == MBase.UndefinedSet)
			{
				getConstrainedElements();
			}

			// A null argument clears all constrained elements.
			if (constrainedElements == null)
			{
				constrainedElements = MFactory.newSet();
			}


			// Removals run before additions. Example: current {X, Y} and new {Y, Z} remove X, then
			// add Z; Y gets no calls.
			ValdeLor.Collections.Set removedElements7 = _constrainedElements.Minus(constrainedElements);
			ValdeLor.Collections.Iterator removedElementsIt7 = removedElements7.Iterator();
			int tmpIterator30 = 0;
			while (removedElementsIt7.hasNext())
			{
				removeConstrainedElement((UML13.IModelElement) (removedElementsIt7.next()));
				tmpIterator30++;
			}

			ValdeLor.Collections.Set addedElements7 = constrainedElements.Minus(_constrainedElements);
			ValdeLor.Collections.Iterator addedElementsIt7 = addedElements7.Iterator();
			int tmpIterator31 = 0;
			while (addedElementsIt7.hasNext())
			{
				addConstrainedElement((UML13.IModelElement) (addedElementsIt7.next()));
				tmpIterator31++;
			}
		}

		///<summary>
		///Adds constrainedElement.
		///</summary>
		///<param name="constrainedElement">the constrainedElement modelElement to
		///be added to the constraint.</param>
		///<returns></returns>
		public virtual void addConstrainedElement(UML13.IModelElement constrainedElement)
		{
			if (MElement._debugSecurityEnabled &&
			  !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
				  "addConstrainedElement");
			}
		
			if (_isDeleted)
			{
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
				  "addConstrainedElement");
			}
		
			if (MElement._ambiguityEnabled &&
			  (getAmbiguity("_constrainedElements") != null))
			{
				throw new AmbiguityException("constrainedElements",
				  getAmbiguity("_constrainedElements"));
			}
		
			if (MElement._monitorEnabled)
			{
				monitor("addConstrainedElement", "constrainedElements", _constrainedElements);
			}
		
			// A vetoed add returns with the set, the element and the tool unchanged.
			if (vetoChange(_constrainedElements, constrainedElement, "constrainedElements"))
			{
				//Vetoable change
				return;
			}
		
			if (_constrainedElements == MBase.UndefinedSet)
			{
				getConstrainedElements();
			}

			// A null element is inserted but gets no inverse link.
			_constrainedElements.Insert(constrainedElement);
			if (constrainedElement != null)
			{
				// Registers this constraint on the element through addStereotypeConstraint,
				// keeping the link two-sided.
				constrainedElement.addStereotypeConstraint((this));
			}
		
			if (_toolObject == null)
			{
				MFactory.createConstraintInTool(this);
			}
		
			if (_toolObject != null)
			{
				MFactory.addConstrainedElementInTool(this, constrainedElement);
			}
		}

		///<summary>
		///Removes the constrainedElement.
		///</summary>
		///<param name="constrainedElement">the constrainedElement modelElement to
		///ber removed to the constraint.</param>
		///<returns></returns>
		public virtual void removeConstrainedElement(UML13.IModelElement constrainedElement)
		{
			if (MElement._debugSecurityEnabled &&
			  !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
				  "removeConstrainedElement");
			}
		
			if (_isDeleted)
			{
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
				  "removeConstrainedElement");
			}
		
			if (MElement._ambiguityEnabled &&
			  (getAmbiguity("_constrainedElements") != null))
			{
				throw new AmbiguityException("constrainedElements",
				  getAmbiguity("_constrainedElements"));
			}
		
			if (MElement._monitorEnabled)
			{
				monitor("removeConstrainedElement", "constrainedElements", _constrainedElements);
			}
		
			if (vetoChange(constrainedElement, _constrainedElements, "constrainedElements"))
			{
				//Vetoable change
				return;
			}
		
			if (_constrainedElements == MBase.UndefinedSet)
			{
				getConstrainedElements();
			}

			_constrainedElements.Remove(constrainedElement);
			// The element's link back is removed for any non-null element, whether or not it was
			// in the set.
			if (constrainedElement != null)
			{
				constrainedElement.removeStereotypeConstraint((this));
			}
		
			if (_toolObject == null)
			{
				MFactory.createConstraintInTool(this);
			}
		
			// The tool is told of the removal whenever a tool object is present, including for an
			// element that was not in the set.
			if (_toolObject != null)
			{
				MFactory.removeConstrainedElementInTool(this, constrainedElement);
			}
		}

		#endregion

	} // End of the MConstraint class


} // End of the UML13 namespace
