/*
 * Holds the state of a model association end (aggregation, changeability, ordering, target scope,
 * navigability, visibility, multiplicity, type, owning association and four collections) and keeps
 * it in step with a backing tool object. Every field starts at a shared MBase Undefined sentinel.
 * On first read a getter replaces the sentinel with null, false or an empty collection and, when a
 * tool object is attached, asks MFactory for the tool's value, storing most of them through the
 * matching setter. Every get, set, add and remove method first runs the same guard chain: security
 * check, deletion check, ambiguity check and optional monitor call. Setters consult
 * base.vetoChange before changing anything, and the reference and collection setters also update
 * the other side of the link and push the change to the tool through MFactory.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using ValdeLor.Collections;

namespace UML13
{
	
	/// <summary>
	/// This class performs the default behaviours required by MAssociationEnd.
	/// </summary>
	[JavaInterfaces("1;UML13/IAssociationEnd;")]
	public class MAssociationEnd : MModelElement, IAssociationEnd
	{
		/// <summary>
		/// Every field below holds either a loaded value or the MBase Undefined sentinel for its
		/// kind. The getters treat the sentinel as "not yet read" and null (or an empty collection)
		/// as "read, nothing there", so code that writes these public fields directly must keep
		/// that distinction.
		/// </summary>
		public IAggregationKind _aggregation;
		public IChangeableKind _changeability;
		public IOrderingKind _ordering;
		public IScopeKind _targetScope;
		/// <summary>
		/// Kept as a boxed java.lang.Boolean rather than bool so it can hold the
		/// MBase.UndefinedBoolean sentinel; getIsNavigable unboxes it with booleanValue().
		/// </summary>
		public java.lang.Boolean _isNavigable;
		public IVisibilityKind _visibility;
		public IMultiplicity _multiplicity;
		/// <summary>
		/// A single reference whose other side is kept by setType: the classifier's list of
		/// association ends is updated whenever this field changes through the setter.
		/// </summary>
		public IClassifier _type;
		/// <summary>
		/// Kept in step by setAssociation with the association's connections through
		/// removeConnection and addConnection.
		/// </summary>
		public IAssociation _association;
		/// <summary>
		/// Unordered many-valued references. Each add or remove method also sets or clears the
		/// back-reference on the element: setBase for roles, addParticipant/removeParticipant for
		/// specifications, setAssociationEnd for link ends.
		/// </summary>
		public Set _associationEndRoles;
		public Set _specifications;
		/// <summary>
		/// The only ordered collection; setQualifiers rebuilds it wholesale so the order of the
		/// argument is kept.
		/// </summary>
		public Sequence _qualifiers;
		public Set _linkEnds;
		
		/// <summary>
		/// All three constructors put every field into its Undefined state, so nothing is read from
		/// the tool until the first getter call for that field.
		/// </summary>
		public MAssociationEnd(string name) : base(name)
		{
			this._aggregation = MBase.UndefinedAggregationKind;
			this._changeability = MBase.UndefinedChangeableKind;
			this._ordering = MBase.UndefinedOrderingKind;
			this._targetScope = MBase.UndefinedScopeKind;
			this._isNavigable = MBase.UndefinedBoolean;
			this._visibility = MBase.UndefinedVisibilityKind;
			this._multiplicity = MBase.UndefinedMultiplicity;
			this._type = MBase.UndefinedClassifier;
			this._association = MBase.UndefinedAssociation;
			this._associationEndRoles = MBase.UndefinedSet;
			this._specifications = MBase.UndefinedSet;
			this._qualifiers = MBase.UndefinedSequence;
			this._linkEnds = MBase.UndefinedSet;
		}
		
		/// <summary>
		/// The tool object goes to the base constructor; the getters below fetch from the tool only
		/// while _toolObject is non-null.
		/// </summary>
		public MAssociationEnd(System.Object toolObject) : base(toolObject)
		{
			this._aggregation = MBase.UndefinedAggregationKind;
			this._changeability = MBase.UndefinedChangeableKind;
			this._ordering = MBase.UndefinedOrderingKind;
			this._targetScope = MBase.UndefinedScopeKind;
			this._isNavigable = MBase.UndefinedBoolean;
			this._visibility = MBase.UndefinedVisibilityKind;
			this._multiplicity = MBase.UndefinedMultiplicity;
			this._type = MBase.UndefinedClassifier;
			this._association = MBase.UndefinedAssociation;
			this._associationEndRoles = MBase.UndefinedSet;
			this._specifications = MBase.UndefinedSet;
			this._qualifiers = MBase.UndefinedSequence;
			this._linkEnds = MBase.UndefinedSet;
		}
		
		/// <summary>
		/// With no tool object, getters fall back to their defaults until a setter or add/remove
		/// method calls MFactory.createAssociationEndInTool.
		/// </summary>
		public MAssociationEnd() : base()
		{
			this._aggregation = MBase.UndefinedAggregationKind;
			this._changeability = MBase.UndefinedChangeableKind;
			this._ordering = MBase.UndefinedOrderingKind;
			this._targetScope = MBase.UndefinedScopeKind;
			this._isNavigable = MBase.UndefinedBoolean;
			this._visibility = MBase.UndefinedVisibilityKind;
			this._multiplicity = MBase.UndefinedMultiplicity;
			this._type = MBase.UndefinedClassifier;
			this._association = MBase.UndefinedAssociation;
			this._associationEndRoles = MBase.UndefinedSet;
			this._specifications = MBase.UndefinedSet;
			this._qualifiers = MBase.UndefinedSequence;
			this._linkEnds = MBase.UndefinedSet;
		}
		
		/// <summary>
		/// Lazily loads the aggregation kind. It returns the cached value; on the first call it
		/// fetches the value from the tool object and stores it through setAggregation. It returns
		/// null when there is no tool object.
		/// </summary>
		public virtual IAggregationKind getAggregation()
		{
			// When debug security is on and the manager denies access, throws WinSecurityException
			// naming the runtime class and this method, before any state is touched.
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "getAggregation");
			}
			// A deleted element rejects reads and writes alike with WinDeletionException.
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "getAggregation");
			}
			// Ambiguities are looked up by the field name with its leading underscore, while the
			// exception reports the property name without it; any recorded ambiguity blocks the
			// read.
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_aggregation") == null))
			{
				throw new AmbiguityException("aggregation", this.getAmbiguity("_aggregation"));
			}
			// The monitor sees the raw field, which on a first read is still the Undefined
			// sentinel.
			if (MElement._monitorEnabled)
			{
				base.monitor("getAggregation", "aggregation", this._aggregation);
			}
			if (this._aggregation != MBase.UndefinedAggregationKind)
			{
				return (IAggregationKind) this._aggregation;
			}
			// The sentinel is replaced by null before the tool is asked, so the setAggregation
			// call below finds the field loaded and does not call back into getAggregation, which
			// would otherwise recurse without end. Null is also the current value handed to
			// MFactory.
			this._aggregation = null;
			if (this._toolObject != null)
			{
				// Storing through the setter applies vetoChange and dispose; if the change is
				// vetoed, the field stays null and null is returned.
				this.setAggregation(MFactory.getAggregationFromTool(this, this._aggregation));
			}
			return (IAggregationKind) this._aggregation;
		}
		
		/// <summary>
		/// Replaces the aggregation locally only; unlike setType or setAssociation, the new value
		/// is not written to the tool object here.
		/// </summary>
		public virtual void setAggregation(IAggregationKind aggregation)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "setAggregation");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "setAggregation");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_aggregation") == null))
			{
				throw new AmbiguityException("aggregation", this.getAmbiguity("_aggregation"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("setAggregation", "aggregation", this._aggregation);
			}
			// Loads first so that vetoChange compares against the real old value rather than the
			// Undefined sentinel.
			if (this._aggregation == MBase.UndefinedAggregationKind)
			{
				this.getAggregation();
			}
			// A true result from vetoChange cancels the change: the field keeps its old value and
			// nothing is disposed.
			if (base.vetoChange((IDataType) this._aggregation, (IDataType) aggregation, "aggregation"))
			{
				return ;
			}
			// dispose() runs on the replaced value only after the veto has passed. A null old
			// value is skipped, and a null argument is accepted and stored.
			if (this._aggregation != null)
			{
				this._aggregation.dispose();
			}
			this._aggregation = (IAggregationKind) aggregation;
		}
		
		/// <summary>
		/// Follows the same lazy-load path as getAggregation, for the changeability kind: cached
		/// value, else null, then the tool's value through setChangeability.
		/// </summary>
		public virtual IChangeableKind getChangeability()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "getChangeability");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "getChangeability");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_changeability") == null))
			{
				throw new AmbiguityException("changeability", this.getAmbiguity("_changeability"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("getChangeability", "changeability", this._changeability);
			}
			if (this._changeability != MBase.UndefinedChangeableKind)
			{
				return (IChangeableKind) this._changeability;
			}
			// Cleared to null before the tool read so that setChangeability skips its own
			// lazy-load call.
			this._changeability = null;
			if (this._toolObject != null)
			{
				this.setChangeability(MFactory.getChangeabilityFromTool((IAssociationEnd) this, this._changeability));
			}
			return (IChangeableKind) this._changeability;
		}
		
		/// <summary>
		/// Runs the same veto, dispose and store sequence as setAggregation; nothing is pushed to
		/// the tool object.
		/// </summary>
		public virtual void setChangeability(IChangeableKind changeability)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "setChangeability");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "setChangeability");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_changeability") == null))
			{
				throw new AmbiguityException("changeability", this.getAmbiguity("_changeability"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("setChangeability", "changeability", this._changeability);
			}
			if (this._changeability == MBase.UndefinedChangeableKind)
			{
				this.getChangeability();
			}
			if (base.vetoChange((IDataType) this._changeability, (IDataType) changeability, "changeability"))
			{
				return ;
			}
			if (this._changeability != null)
			{
				this._changeability.dispose();
			}
			this._changeability = (IChangeableKind) changeability;
		}
		
		/// <summary>
		/// Loads the ordering kind from the tool on first read through setOrdering; the result is
		/// null without a tool object.
		/// </summary>
		public virtual IOrderingKind getOrdering()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "getOrdering");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "getOrdering");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_ordering") == null))
			{
				throw new AmbiguityException("ordering", this.getAmbiguity("_ordering"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("getOrdering", "ordering", this._ordering);
			}
			if (this._ordering != MBase.UndefinedOrderingKind)
			{
				return (IOrderingKind) this._ordering;
			}
			this._ordering = null;
			if (this._toolObject != null)
			{
				this.setOrdering(MFactory.getOrderingFromTool(this, this._ordering));
			}
			return (IOrderingKind) this._ordering;
		}
		
		/// <summary>
		/// Runs load, veto, dispose old, then store new. The order matters: vetoChange must see the
		/// loaded old value, and dispose must run on the value actually being replaced.
		/// </summary>
		public virtual void setOrdering(IOrderingKind ordering)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "setOrdering");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "setOrdering");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_ordering") == null))
			{
				throw new AmbiguityException("ordering", this.getAmbiguity("_ordering"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("setOrdering", "ordering", this._ordering);
			}
			if (this._ordering == MBase.UndefinedOrderingKind)
			{
				this.getOrdering();
			}
			if (base.vetoChange((IDataType) this._ordering, (IDataType) ordering, "ordering"))
			{
				return ;
			}
			if (this._ordering != null)
			{
				this._ordering.dispose();
			}
			this._ordering = (IOrderingKind) ordering;
		}
		
		/// <summary>
		/// Loads the target scope lazily, like the other kind-valued properties.
		/// </summary>
		public virtual IScopeKind getTargetScope()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "getTargetScope");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "getTargetScope");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_targetScope") == null))
			{
				throw new AmbiguityException("targetScope", this.getAmbiguity("_targetScope"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("getTargetScope", "targetScope", this._targetScope);
			}
			if (this._targetScope != MBase.UndefinedScopeKind)
			{
				return (IScopeKind) this._targetScope;
			}
			this._targetScope = null;
			if (this._toolObject != null)
			{
				this.setTargetScope(MFactory.getTargetScopeFromTool((IAssociationEnd) this, this._targetScope));
			}
			return (IScopeKind) this._targetScope;
		}
		
		/// <summary>
		/// Replaces the target scope locally after the veto check; the tool object is not updated
		/// here.
		/// </summary>
		public virtual void setTargetScope(IScopeKind targetScope)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "setTargetScope");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "setTargetScope");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_targetScope") == null))
			{
				throw new AmbiguityException("targetScope", this.getAmbiguity("_targetScope"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("setTargetScope", "targetScope", this._targetScope);
			}
			// On a never-read end this goes through getTargetScope, which can itself call
			// setTargetScope with the tool's value. This outer call then vetoes against that tool
			// value, disposes it and stores the argument.
			if (this._targetScope == MBase.UndefinedScopeKind)
			{
				this.getTargetScope();
			}
			if (base.vetoChange((IDataType) this._targetScope, (IDataType) targetScope, "targetScope"))
			{
				return ;
			}
			if (this._targetScope != null)
			{
				this._targetScope.dispose();
			}
			this._targetScope = (IScopeKind) targetScope;
		}
		
		/// <summary>
		/// Returns a plain bool. Unlike the other getters, it writes the tool's value straight into
		/// the field rather than through setIsNavigable, so no vetoChange runs on load.
		/// </summary>
		public virtual bool getIsNavigable()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "getIsNavigable");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "getIsNavigable");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_isNavigable") == null))
			{
				throw new AmbiguityException("isNavigable", this.getAmbiguity("_isNavigable"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("getIsNavigable", "isNavigable", this._isNavigable);
			}
			// On the fast path a loaded Boolean is unboxed and returned.
			if (this._isNavigable != MBase.UndefinedBoolean)
			{
				return (bool) this._isNavigable.booleanValue();
			}
			// The default is built from false through MFactory.newBoolean and stays in place when
			// there is no tool object.
			this._isNavigable = MFactory.newBoolean(MFactory.newBoolean(false));
			if (this._toolObject != null)
			{
				// The current default is handed to MFactory, and its answer is wrapped again and
				// stored.
				this._isNavigable = MFactory.newBoolean(MFactory.getIsNavigableFromTool(this, this._isNavigable));
			}
			return (bool) this._isNavigable.booleanValue();
		}
		
		/// <summary>
		/// Takes a plain bool. The boxed old value and the new bool go to vetoChange; nothing is
		/// disposed, since the field is a Boolean wrapper, and the tool is not updated.
		/// </summary>
		public virtual void setIsNavigable(bool isNavigable)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "setIsNavigable");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "setIsNavigable");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_isNavigable") == null))
			{
				throw new AmbiguityException("isNavigable", this.getAmbiguity("_isNavigable"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("setIsNavigable", "isNavigable", this._isNavigable);
			}
			if (this._isNavigable == MBase.UndefinedBoolean)
			{
				this.getIsNavigable();
			}
			if (base.vetoChange(this._isNavigable, isNavigable, "isNavigable"))
			{
				return ;
			}
			this._isNavigable = MFactory.newBoolean(isNavigable);
		}
		
		/// <summary>
		/// Caches the visibility kind after the first read, which fetches it from the tool through
		/// setVisibility.
		/// </summary>
		public virtual IVisibilityKind getVisibility()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "getVisibility");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "getVisibility");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_visibility") == null))
			{
				throw new AmbiguityException("visibility", this.getAmbiguity("_visibility"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("getVisibility", "visibility", this._visibility);
			}
			if (this._visibility != MBase.UndefinedVisibilityKind)
			{
				return (IVisibilityKind) this._visibility;
			}
			this._visibility = null;
			if (this._toolObject != null)
			{
				this.setVisibility(MFactory.getVisibilityFromTool((IAssociationEnd) this, this._visibility));
			}
			return (IVisibilityKind) this._visibility;
		}
		
		/// <summary>
		/// Follows the same sequence as setAggregation: guards, lazy load, veto, dispose the
		/// previous visibility, store the argument.
		/// </summary>
		public virtual void setVisibility(IVisibilityKind visibility)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "setVisibility");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "setVisibility");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_visibility") == null))
			{
				throw new AmbiguityException("visibility", this.getAmbiguity("_visibility"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("setVisibility", "visibility", this._visibility);
			}
			if (this._visibility == MBase.UndefinedVisibilityKind)
			{
				this.getVisibility();
			}
			if (base.vetoChange((IDataType) this._visibility, (IDataType) visibility, "visibility"))
			{
				return ;
			}
			if (this._visibility != null)
			{
				this._visibility.dispose();
			}
			this._visibility = (IVisibilityKind) visibility;
		}
		
		/// <summary>
		/// Loads the multiplicity object on first read; with no tool object the result is null.
		/// </summary>
		public virtual IMultiplicity getMultiplicity()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "getMultiplicity");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "getMultiplicity");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_multiplicity") == null))
			{
				throw new AmbiguityException("multiplicity", this.getAmbiguity("_multiplicity"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("getMultiplicity", "multiplicity", this._multiplicity);
			}
			if (this._multiplicity != MBase.UndefinedMultiplicity)
			{
				return (IMultiplicity) this._multiplicity;
			}
			this._multiplicity = null;
			if (this._toolObject != null)
			{
				this.setMultiplicity(MFactory.getMultiplicityFromTool((IAssociationEnd) this, this._multiplicity));
			}
			return (IMultiplicity) this._multiplicity;
		}
		
		/// <summary>
		/// Replaces the multiplicity locally. A vetoed call leaves both the stored object and the
		/// argument untouched, and dispose() reaches the previous object only when the veto passes.
		/// </summary>
		public virtual void setMultiplicity(IMultiplicity multiplicity)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "setMultiplicity");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "setMultiplicity");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_multiplicity") == null))
			{
				throw new AmbiguityException("multiplicity", this.getAmbiguity("_multiplicity"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("setMultiplicity", "multiplicity", this._multiplicity);
			}
			if (this._multiplicity == MBase.UndefinedMultiplicity)
			{
				this.getMultiplicity();
			}
			if (base.vetoChange((IDataType) this._multiplicity, (IDataType) multiplicity, "multiplicity"))
			{
				return ;
			}
			if (this._multiplicity != null)
			{
				this._multiplicity.dispose();
			}
			this._multiplicity = (IMultiplicity) multiplicity;
		}
		
		/// <summary>
		/// Returns the classifier at this end. Loading goes through setType, which also registers
		/// this end with the classifier and writes the value back to the tool.
		/// </summary>
		public virtual IClassifier getType()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "getType");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "getType");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_type") == null))
			{
				throw new AmbiguityException("type", this.getAmbiguity("_type"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("getType", "type", this._type);
			}
			if (this._type != MBase.UndefinedClassifier)
			{
				return (IClassifier) this._type;
			}
			// Null here lets setType, called next, skip its own lazy-load call and see null as the
			// old type, so no removeAssociationEnd is sent during the load.
			this._type = null;
			if (this._toolObject != null)
			{
				this.setType(MFactory.getTypeFromTool((IAssociationEnd) this, this._type));
			}
			return (IClassifier) this._type;
		}
		
		/// <summary>
		/// Links this end to a classifier. It updates the field and moves the end from the old
		/// classifier's association ends to the new one's. It then makes sure a tool counterpart
		/// exists and sets the type there.
		/// </summary>
		public virtual void setType(IClassifier type)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "setType");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "setType");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_type") == null))
			{
				throw new AmbiguityException("type", this.getAmbiguity("_type"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("setType", "type", this._type);
			}
			// Unlike the kind-valued setters, vetoChange runs before the lazy load, so on an end
			// never read it receives the Undefined sentinel as the old value.
			if (base.vetoChange((IElement) this._type, (IElement) type, "type"))
			{
				return ;
			}
			// Loading now makes old_type the real previous classifier or null, so the right
			// classifier is unlinked below.
			if (this._type == MBase.UndefinedClassifier)
			{
				this.getType();
			}
			IClassifier old_type = this._type;
			// The field is assigned before the classifiers are told. If removeAssociationEnd or
			// addAssociationEnd calls back into this end, it finds the new type already in place.
			this._type = (IClassifier) type;
			// For example, moving from classifier A to B calls A.removeAssociationEnd(this) and
			// then B.addAssociationEnd(this); setting null only unlinks A.
			if (old_type != null)
			{
				old_type.removeAssociationEnd(this);
			}
			if (type != null)
			{
				type.addAssociationEnd(this);
			}
			// When the end has no tool counterpart yet, MFactory is asked to create one. The next
			// check is repeated because that call may attach a tool object; if it does not, the
			// tool is not updated.
			if (this._toolObject == null)
			{
				MFactory.createAssociationEndInTool(this);
			}
			if (this._toolObject != null)
			{
				// During getType's lazy load, this writes the value just read from the tool back
				// to it.
				MFactory.setTypeInTool((IAssociationEnd) this, this._type);
			}
		}
		
		/// <summary>
		/// Loads the owning association lazily through setAssociation, so the association's
		/// connection list is updated as part of the load.
		/// </summary>
		public virtual IAssociation getAssociation()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "getAssociation");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "getAssociation");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_association") == null))
			{
				throw new AmbiguityException("association", this.getAmbiguity("_association"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("getAssociation", "association", this._association);
			}
			if (this._association != MBase.UndefinedAssociation)
			{
				return (IAssociation) this._association;
			}
			this._association = null;
			if (this._toolObject != null)
			{
				this.setAssociation(MFactory.getAssociationFromTool((IAssociationEnd) this, this._association));
			}
			return (IAssociation) this._association;
		}
		
		public virtual void setAssociation(IAssociation association)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "setAssociation");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "setAssociation");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_association") == null))
			{
				throw new AmbiguityException("association", this.getAmbiguity("_association"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("setAssociation", "association", this._association);
			}
			// As in setType, the veto check comes before the lazy load and can see the Undefined
			// sentinel as the old value.
			if (base.vetoChange((IElement) this._association, (IElement) association, "association"))
			{
				return ;
			}
			if (this._association == MBase.UndefinedAssociation)
			{
				this.getAssociation();
			}
			// The old association is kept so this end can be detached from it. For example, moving
			// from association X to Y calls X.removeConnection(this), then Y.addConnection(this),
			// with the field already holding Y.
			IAssociation old_association = this._association;
			this._association = (IAssociation) association;
			if (old_association != null)
			{
				old_association.removeConnection(this);
			}
			if (association != null)
			{
				association.addConnection(this);
			}
			// Uses the same create-then-update sequence as setType: create the tool counterpart if
			// missing, then set the association there if a tool object now exists.
			if (this._toolObject == null)
			{
				MFactory.createAssociationEndInTool(this);
			}
			if (this._toolObject != null)
			{
				MFactory.setAssociationInTool((IAssociationEnd) this, this._association);
			}
		}
		
		/// <summary>
		/// Returns the roles based on this end. The first read starts from an empty set; with a
		/// tool object, the tool's set is merged in through setAssociationEndRoles, so each role
		/// found there passes through addAssociationEndRole and is written back to the tool.
		/// </summary>
		public virtual Set getAssociationEndRoles()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "getAssociationEndRoles");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "getAssociationEndRoles");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_associationEndRoles") == null))
			{
				throw new AmbiguityException("associationEndRoles", this.getAmbiguity("_associationEndRoles"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("getAssociationEndRoles", "associationEndRoles", this._associationEndRoles);
			}
			if (this._associationEndRoles != MBase.UndefinedSet)
			{
				return (Set) this._associationEndRoles;
			}
			// An empty set, not null, marks the loaded state, so this getter hands back a set.
			this._associationEndRoles = MFactory.newSet();
			if (this._toolObject != null)
			{
				this.setAssociationEndRoles(MFactory.getAssociationEndRolesFromTool((IAssociationEnd) this, this._associationEndRoles));
			}
			return (Set) this._associationEndRoles;
		}
		
		/// <summary>
		/// Replaces the roles by difference: it removes those missing from the argument and adds
		/// those not yet present. Each goes through the single-element methods, so back-references,
		/// veto checks and tool updates happen per role.
		/// </summary>
		public virtual void setAssociationEndRoles(Set associationEndRoles)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "setAssociationEndRoles");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "setAssociationEndRoles");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_associationEndRoles") == null))
			{
				throw new AmbiguityException("associationEndRoles", this.getAmbiguity("_associationEndRoles"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("setAssociationEndRoles", "associationEndRoles", this._associationEndRoles);
			}
			if (this._associationEndRoles == MBase.UndefinedSet)
			{
				this.getAssociationEndRoles();
			}
			// Null is treated as the empty set, which removes every current role.
			if (associationEndRoles == null)
			{
				associationEndRoles = MFactory.newSet();
			}
			// Removals run first. For example, with current {A, B} and argument {B, C}, deleted is
			// {A}, so A is removed and the set becomes {B}.
			Set deleted = this._associationEndRoles.Minus((Collection) associationEndRoles);
			Iterator i = ((Collection) deleted).Iterator();
			for (; i.hasNext(); )
			{
				this.removeAssociationEndRole((IAssociationEndRole) i.next());
			}
			// Computed after the removals; continuing the example, added is {C}, giving {B, C}. B
			// is untouched, and an element whose add or remove is vetoed stays as it was.
			Set added = associationEndRoles.Minus((Collection) this._associationEndRoles);
			Iterator j = ((Collection) added).Iterator();
			for (; j.hasNext(); )
			{
				this.addAssociationEndRole((IAssociationEndRole) j.next());
			}
		}
		
		/// <summary>
		/// Adds one role and makes this end its base. It creates the tool counterpart if missing,
		/// then records the addition in the tool.
		/// </summary>
		public virtual void addAssociationEndRole(IAssociationEndRole associationEndRole)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "addAssociationEndRole");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "addAssociationEndRole");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_associationEndRoles") == null))
			{
				throw new AmbiguityException("associationEndRoles", this.getAmbiguity("_associationEndRoles"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("addAssociationEndRole", "associationEndRoles", this._associationEndRoles);
			}
			// The veto check gets the collection first and the element second;
			// removeAssociationEndRole passes them the other way round.
			if (base.vetoChange((Collection) this._associationEndRoles, (IElement) associationEndRole, "associationEndRoles"))
			{
				return ;
			}
			if (this._associationEndRoles == MBase.UndefinedSet)
			{
				this.getAssociationEndRoles();
			}
			// Insertion happens even for null; only the back-reference is skipped for a null role.
			this._associationEndRoles.Insert(associationEndRole);
			if (associationEndRole != null)
			{
				// Points the role's base at this end so both sides agree.
				associationEndRole.setBase(this);
			}
			if (this._toolObject == null)
			{
				MFactory.createAssociationEndInTool(this);
			}
			if (this._toolObject != null)
			{
				MFactory.addAssociationEndRoleInTool((IAssociationEnd) this, associationEndRole);
			}
		}
		
		/// <summary>
		/// Removes one role and clears its base only if that base is still this end.
		/// </summary>
		public virtual void removeAssociationEndRole(IAssociationEndRole associationEndRole)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "removeAssociationEndRole");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "removeAssociationEndRole");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_associationEndRoles") == null))
			{
				throw new AmbiguityException("associationEndRoles", this.getAmbiguity("_associationEndRoles"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("removeAssociationEndRole", "associationEndRoles", this._associationEndRoles);
			}
			if (base.vetoChange((IElement) associationEndRole, (Collection) this._associationEndRoles, "associationEndRoles"))
			{
				return ;
			}
			if (this._associationEndRoles == MBase.UndefinedSet)
			{
				this.getAssociationEndRoles();
			}
			this._associationEndRoles.Remove(associationEndRole);
			// Reads _base directly from the concrete MAssociationEndRole, so the role must be of
			// that class or the cast throws InvalidCastException. A role already rebased to
			// another end keeps its new base.
			if (associationEndRole != null && (object) ((MAssociationEndRole) associationEndRole)._base == (object) this)
			{
				associationEndRole.setBase(null);
			}
			// Even a removal creates the tool counterpart if none exists, before the removal is
			// recorded there.
			if (this._toolObject == null)
			{
				MFactory.createAssociationEndInTool(this);
			}
			if (this._toolObject != null)
			{
				MFactory.removeAssociationEndRoleInTool((IAssociationEnd) this, associationEndRole);
			}
		}
		
		/// <summary>
		/// Returns the classifiers listed as specifications, loaded lazily; from the tool they
		/// arrive through setSpecifications and so through addSpecification.
		/// </summary>
		public virtual Set getSpecifications()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "getSpecifications");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "getSpecifications");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_specifications") == null))
			{
				throw new AmbiguityException("specifications", this.getAmbiguity("_specifications"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("getSpecifications", "specifications", this._specifications);
			}
			if (this._specifications != MBase.UndefinedSet)
			{
				return (Set) this._specifications;
			}
			this._specifications = MFactory.newSet();
			if (this._toolObject != null)
			{
				this.setSpecifications(MFactory.getSpecificationsFromTool(this, this._specifications));
			}
			return (Set) this._specifications;
		}
		
		/// <summary>
		/// Uses the same difference-based replacement as setAssociationEndRoles, applied to
		/// specification classifiers; null clears them all.
		/// </summary>
		public virtual void setSpecifications(Set specifications)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "setSpecifications");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "setSpecifications");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_specifications") == null))
			{
				throw new AmbiguityException("specifications", this.getAmbiguity("_specifications"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("setSpecifications", "specifications", this._specifications);
			}
			if (this._specifications == MBase.UndefinedSet)
			{
				this.getSpecifications();
			}
			if (specifications == null)
			{
				specifications = MFactory.newSet();
			}
			Set deleted = this._specifications.Minus((Collection) specifications);
			Iterator i = ((Collection) deleted).Iterator();
			for (; i.hasNext(); )
			{
				this.removeSpecification((IClassifier) i.next());
			}
			// The added set is computed against the already-reduced current set, so an element
			// present in both is neither removed nor re-added.
			Set added = specifications.Minus((Collection) this._specifications);
			Iterator j = ((Collection) added).Iterator();
			for (; j.hasNext(); )
			{
				this.addSpecification((IClassifier) j.next());
			}
		}
		
		/// <summary>
		/// Adds a specification classifier and registers this end among its participants.
		/// </summary>
		public virtual void addSpecification(IClassifier specification)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "addSpecification");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "addSpecification");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_specifications") == null))
			{
				throw new AmbiguityException("specifications", this.getAmbiguity("_specifications"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("addSpecification", "specifications", this._specifications);
			}
			// The veto runs before the lazy load, so on a never-read end the Undefined sentinel
			// set is what vetoChange receives.
			if (base.vetoChange((Collection) this._specifications, (IElement) specification, "specifications"))
			{
				return ;
			}
			if (this._specifications == MBase.UndefinedSet)
			{
				this.getSpecifications();
			}
			this._specifications.Insert(specification);
			if (specification != null)
			{
				// The classifier records this end among its participants. The removal counterpart
				// below calls removeParticipant without checking any owner field.
				specification.addParticipant(this);
			}
			if (this._toolObject == null)
			{
				MFactory.createAssociationEndInTool(this);
			}
			if (this._toolObject != null)
			{
				MFactory.addSpecificationInTool(this, specification);
			}
		}
		
		/// <summary>
		/// Removes a specification; removeParticipant is called for any non-null argument.
		/// </summary>
		public virtual void removeSpecification(IClassifier specification)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "removeSpecification");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "removeSpecification");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_specifications") == null))
			{
				throw new AmbiguityException("specifications", this.getAmbiguity("_specifications"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("removeSpecification", "specifications", this._specifications);
			}
			if (base.vetoChange((IElement) specification, (Collection) this._specifications, "specifications"))
			{
				return ;
			}
			if (this._specifications == MBase.UndefinedSet)
			{
				this.getSpecifications();
			}
			// The classifier is removed from the local set before the participant link and the
			// tool are updated.
			this._specifications.Remove(specification);
			if (specification != null)
			{
				specification.removeParticipant(this);
			}
			if (this._toolObject == null)
			{
				MFactory.createAssociationEndInTool(this);
			}
			if (this._toolObject != null)
			{
				MFactory.removeSpecificationInTool(this, specification);
			}
		}
		
		/// <summary>
		/// Returns the ordered qualifier attributes. The first read starts with an empty sequence;
		/// with a tool object, the tool's sequence goes through setQualifiers.
		/// </summary>
		public virtual Sequence getQualifiers()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "getQualifiers");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "getQualifiers");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_qualifiers") == null))
			{
				throw new AmbiguityException("qualifiers", this.getAmbiguity("_qualifiers"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("getQualifiers", "qualifiers", this._qualifiers);
			}
			if (this._qualifiers != MBase.UndefinedSequence)
			{
				return (Sequence) this._qualifiers;
			}
			this._qualifiers = MFactory.newSequence();
			if (this._toolObject != null)
			{
				this.setQualifiers(MFactory.getQualifiersFromTool(this, this._qualifiers));
			}
			return (Sequence) this._qualifiers;
		}
		
		/// <summary>
		/// Replaces the qualifiers while keeping the order given: if the sequences differ, every
		/// current qualifier is removed and the argument's are added back one by one.
		/// </summary>
		public virtual void setQualifiers(Sequence qualifiers)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "setQualifiers");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "setQualifiers");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_qualifiers") == null))
			{
				throw new AmbiguityException("qualifiers", this.getAmbiguity("_qualifiers"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("setQualifiers", "qualifiers", this._qualifiers);
			}
			if (this._qualifiers == MBase.UndefinedSequence)
			{
				this.getQualifiers();
			}
			if (qualifiers == null)
			{
				qualifiers = MFactory.newSequence();
			}
			// Equal sequences need no change. Otherwise even a pure reordering goes through a full
			// remove and add; for example, [A, B] set to [B, A] removes A and B, then adds B and
			// then A.
			if (this._qualifiers.Equals(qualifiers))
			{
				return ;
			}
			// Iterates the current qualifiers as a set, so each distinct qualifier is removed
			// once, through removeQualifier.
			Iterator i = ((Collection) ((Collection) this._qualifiers).ToSet()).Iterator();
			for (; i.hasNext(); )
			{
				this.removeQualifier((IAttribute) i.next());
			}
			// Each element goes through addQualifier in the argument's iteration order.
			Iterator j = ((Collection) qualifiers).Iterator();
			for (; j.hasNext(); )
			{
				this.addQualifier((IAttribute) j.next());
			}
		}
		
		/// <summary>
		/// Inserts one qualifier and sets its association end to this one. It creates the tool
		/// counterpart if missing, then records the addition in the tool.
		/// </summary>
		public virtual void addQualifier(IAttribute qualifier)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "addQualifier");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "addQualifier");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_qualifiers") == null))
			{
				throw new AmbiguityException("qualifiers", this.getAmbiguity("_qualifiers"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("addQualifier", "qualifiers", this._qualifiers);
			}
			// A vetoed qualifier is neither inserted nor linked, so setQualifiers can end with
			// fewer qualifiers than it was given.
			if (base.vetoChange((Collection) this._qualifiers, (IElement) qualifier, "qualifiers"))
			{
				return ;
			}
			if (this._qualifiers == MBase.UndefinedSequence)
			{
				this.getQualifiers();
			}
			this._qualifiers.Insert(qualifier);
			if (qualifier != null)
			{
				qualifier.setAssociationEnd(this);
			}
			if (this._toolObject == null)
			{
				MFactory.createAssociationEndInTool(this);
			}
			if (this._toolObject != null)
			{
				MFactory.addQualifierInTool(this, qualifier);
			}
		}
		
		/// <summary>
		/// Removes one qualifier and clears its association end when that still points here.
		/// </summary>
		public virtual void removeQualifier(IAttribute qualifier)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "removeQualifier");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "removeQualifier");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_qualifiers") == null))
			{
				throw new AmbiguityException("qualifiers", this.getAmbiguity("_qualifiers"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("removeQualifier", "qualifiers", this._qualifiers);
			}
			if (base.vetoChange((IElement) qualifier, (Collection) this._qualifiers, "qualifiers"))
			{
				return ;
			}
			if (this._qualifiers == MBase.UndefinedSequence)
			{
				this.getQualifiers();
			}
			this._qualifiers.Remove(qualifier);
			// Casts to MAttribute to read _associationEnd; any other IAttribute implementation
			// makes the cast throw InvalidCastException.
			if (qualifier != null && (object) ((MAttribute) qualifier)._associationEnd == (object) this)
			{
				qualifier.setAssociationEnd(null);
			}
			if (this._toolObject == null)
			{
				MFactory.createAssociationEndInTool(this);
			}
			if (this._toolObject != null)
			{
				MFactory.removeQualifierInTool(this, qualifier);
			}
		}
		
		/// <summary>
		/// Returns the link ends that instantiate this end, loaded lazily with the same empty-set
		/// default as the other sets.
		/// </summary>
		public virtual Set getLinkEnds()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "getLinkEnds");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "getLinkEnds");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_linkEnds") == null))
			{
				throw new AmbiguityException("linkEnds", this.getAmbiguity("_linkEnds"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("getLinkEnds", "linkEnds", this._linkEnds);
			}
			if (this._linkEnds != MBase.UndefinedSet)
			{
				return (Set) this._linkEnds;
			}
			this._linkEnds = MFactory.newSet();
			if (this._toolObject != null)
			{
				this.setLinkEnds(MFactory.getLinkEndsFromTool((IAssociationEnd) this, this._linkEnds));
			}
			return (Set) this._linkEnds;
		}
		
		/// <summary>
		/// Uses difference-based replacement again; each link end removed or added goes through
		/// removeLinkEnd or addLinkEnd.
		/// </summary>
		public virtual void setLinkEnds(Set linkEnds)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "setLinkEnds");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "setLinkEnds");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_linkEnds") == null))
			{
				throw new AmbiguityException("linkEnds", this.getAmbiguity("_linkEnds"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("setLinkEnds", "linkEnds", this._linkEnds);
			}
			if (this._linkEnds == MBase.UndefinedSet)
			{
				this.getLinkEnds();
			}
			if (linkEnds == null)
			{
				linkEnds = MFactory.newSet();
			}
			// Removes first, then adds what is new; an argument equal to the current set causes no
			// calls at all.
			Set deleted = this._linkEnds.Minus((Collection) linkEnds);
			Iterator i = ((Collection) deleted).Iterator();
			for (; i.hasNext(); )
			{
				this.removeLinkEnd((ILinkEnd) i.next());
			}
			Set added = linkEnds.Minus((Collection) this._linkEnds);
			Iterator j = ((Collection) added).Iterator();
			for (; j.hasNext(); )
			{
				this.addLinkEnd((ILinkEnd) j.next());
			}
		}
		
		/// <summary>
		/// Adds a link end, points it at this association end, and records the addition in the
		/// tool, creating the tool counterpart first if needed.
		/// </summary>
		public virtual void addLinkEnd(ILinkEnd linkEnd)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "addLinkEnd");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "addLinkEnd");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_linkEnds") == null))
			{
				throw new AmbiguityException("linkEnds", this.getAmbiguity("_linkEnds"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("addLinkEnd", "linkEnds", this._linkEnds);
			}
			if (base.vetoChange((Collection) this._linkEnds, (IElement) linkEnd, "linkEnds"))
			{
				return ;
			}
			if (this._linkEnds == MBase.UndefinedSet)
			{
				this.getLinkEnds();
			}
			this._linkEnds.Insert(linkEnd);
			if (linkEnd != null)
			{
				// Sets the link end's association end so the link end and this end refer to each
				// other.
				linkEnd.setAssociationEnd(this);
			}
			if (this._toolObject == null)
			{
				MFactory.createAssociationEndInTool(this);
			}
			if (this._toolObject != null)
			{
				MFactory.addLinkEndInTool((IAssociationEnd) this, linkEnd);
			}
		}
		
		/// <summary>
		/// Removes a link end from the set. The link end's own association end is cleared only when
		/// it still points here, as read directly from the concrete MLinkEnd.
		/// </summary>
		public virtual void removeLinkEnd(ILinkEnd linkEnd)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(this.GetType().FullName, "removeLinkEnd");
			}
			if (this._isDeleted)
			{
				throw new WinDeletionException(this.GetType().FullName, "removeLinkEnd");
			}
			if (MElement._ambiguityEnabled && !(this.getAmbiguity("_linkEnds") == null))
			{
				throw new AmbiguityException("linkEnds", this.getAmbiguity("_linkEnds"));
			}
			if (MElement._monitorEnabled)
			{
				base.monitor("removeLinkEnd", "linkEnds", this._linkEnds);
			}
			if (base.vetoChange((IElement) linkEnd, (Collection) this._linkEnds, "linkEnds"))
			{
				return ;
			}
			if (this._linkEnds == MBase.UndefinedSet)
			{
				this.getLinkEnds();
			}
			this._linkEnds.Remove(linkEnd);
			// The cast requires an MLinkEnd instance; a link end already moved to another
			// association end keeps that reference.
			if (linkEnd != null && (object) ((MLinkEnd) linkEnd)._associationEnd == (object) this)
			{
				linkEnd.setAssociationEnd(null);
			}
			if (this._toolObject == null)
			{
				MFactory.createAssociationEndInTool(this);
			}
			if (this._toolObject != null)
			{
				// The removal is recorded in the tool with the link end as given, null included.
				MFactory.removeLinkEndInTool((IAssociationEnd) this, linkEnd);
			}
		}
	}
}
