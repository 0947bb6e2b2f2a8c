/*
 * Represents one model instance whose associations are loaded lazily from a backing tool object
 * and kept in step at both ends. Each field starts at a shared MBase Undefined marker. The first
 * getter call replaces the marker with null or an empty collection and, when _toolObject is set,
 * feeds the tool's value through the matching setter. Every accessor first runs the same security,
 * deletion, ambiguity and monitoring checks. Collection setters route each change through add and
 * remove, which update the other end's back-reference and then mirror the change into the tool via
 * MFactory.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using ValdeLor.Collections;
namespace UML13
{
	//MInstance
	[JavaInterfaces("1;UML13/IInstance;")]
	public class MInstance : MModelElement, IInstance
	{
		/***************************************************************************
		Data Members
		***************************************************************************/
		public IInteraction _interaction;
		/// <summary>
		/// Ordered, unlike the other collections. It holds the stimuli that record this instance as
		/// an argument through addArgument, and it stays MBase.UndefinedSequence until
		/// getArgumentStimuli first runs.
		/// </summary>
		public Sequence _argumentStimuli;
		/// <summary>
		/// Single-valued. The classifier set here lists this instance through addInstance, and a
		/// replaced classifier drops it through removeInstance.
		/// </summary>
		public IClassifier _classifier;
		/// <summary>
		/// Attribute links whose value is this instance, since addAttributeLink calls
		/// setValue(this) on each link.
		/// </summary>
		public Set _attributeLinks;
		/// <summary>
		/// Also holds IAttributeLink objects, but here the link's instance, set through
		/// setInstance, is this object, not the link's value as in _attributeLinks.
		/// </summary>
		public Set _slots;
		/// <summary>
		/// Stimuli whose sender is this instance, because addStimulus calls setSender(this).
		/// </summary>
		public Set _stimuli;
		/// <summary>
		/// Action instances whose instance end is set to this object by addActionInstance.
		/// </summary>
		public Set _actionInstances;
		/// <summary>
		/// Link ends attached to this instance through ILinkEnd.setInstance.
		/// </summary>
		public Set _linkEnds;
		/// <summary>
		/// The component instance that lists this instance as a resident. A null value after
		/// loading means there is none.
		/// </summary>
		public IComponentInstance _componentInstance;
		/***************************************************************************
		Constructors
		***************************************************************************/
		/// <summary>Class constructor with string parameter.
		/// </summary>
		public MInstance(System.String name) : 
				base(name)
		{
			// Every association starts at its Undefined marker rather than null, because the
			// getters treat the marker as "not loaded yet" and treat null as "loaded and empty". A
			// field left null here would never be fetched from the tool.
			this._interaction = MBase.UndefinedInteraction;
			this._argumentStimuli = MBase.UndefinedSequence;
			this._classifier = MBase.UndefinedClassifier;
			this._attributeLinks = MBase.UndefinedSet;
			this._slots = MBase.UndefinedSet;
			this._stimuli = MBase.UndefinedSet;
			this._actionInstances = MBase.UndefinedSet;
			this._linkEnds = MBase.UndefinedSet;
			this._componentInstance = MBase.UndefinedComponentInstance;
		}
		
		/// <summary>Class constructor with object parameter.
		/// </summary>
		public MInstance(System.Object toolObject) : 
				base(toolObject)
		{
			// These are the same markers as in the name constructor. When _toolObject is non-null,
			// the first getter call on each association pulls its value from that tool object.
			this._interaction = MBase.UndefinedInteraction;
			this._argumentStimuli = MBase.UndefinedSequence;
			this._classifier = MBase.UndefinedClassifier;
			this._attributeLinks = MBase.UndefinedSet;
			this._slots = MBase.UndefinedSet;
			this._stimuli = MBase.UndefinedSet;
			this._actionInstances = MBase.UndefinedSet;
			this._linkEnds = MBase.UndefinedSet;
			this._componentInstance = MBase.UndefinedComponentInstance;
		}
		
		/// <summary>Class constructor.
		/// </summary>
		public MInstance() 
		{
			// The markers matter here too. The first mutator on any association calls
			// MFactory.createInstanceInTool while _toolObject is null, and the markers make sure
			// the current value is loaded before it is replaced.
			this._interaction = MBase.UndefinedInteraction;
			this._argumentStimuli = MBase.UndefinedSequence;
			this._classifier = MBase.UndefinedClassifier;
			this._attributeLinks = MBase.UndefinedSet;
			this._slots = MBase.UndefinedSet;
			this._stimuli = MBase.UndefinedSet;
			this._actionInstances = MBase.UndefinedSet;
			this._linkEnds = MBase.UndefinedSet;
			this._componentInstance = MBase.UndefinedComponentInstance;
		}
		
		/***************************************************************************
		Public Methods
		***************************************************************************/
		/// <summary>Returns the value of attribute interaction.  
		/// </summary>
		/// <returns>
		/// value of attribute interaction
		/// </returns>
		public virtual IInteraction getInteraction() 
		{
			// The guards run in a fixed order in every accessor of this class. The security check
			// applies only while debug security is on. Deleted objects are refused next, and then
			// a recorded ambiguity for the field blocks access.
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getInteraction");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getInteraction");
			if (MElement._ambiguityEnabled && getAmbiguity("_interaction") != null)
				throw new AmbiguityException("interaction", getAmbiguity("_interaction"));
			if (MElement._monitorEnabled)
				monitor("getInteraction", "interaction", this._interaction);
			// Any value other than the marker, null included, counts as already loaded and is
			// returned without contacting the tool.
			if (this._interaction != MBase.UndefinedInteraction)
				return this._interaction;
			// Null is stored before the tool is asked so that setInteraction, called below, finds
			// a loaded field. Otherwise its marker check would call getInteraction again and
			// recurse without end, and the marker itself would be treated as the old interaction.
			this._interaction = null;
			if (this._toolObject != null)
				setInteraction(MFactory.getInteractionFromTool(this, this._interaction));
			return this._interaction;
		}
		
		/// <summary>Sets the value of attribute interaction.  
		/// </summary>
		public virtual void setInteraction(IInteraction interaction) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setInteraction");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setInteraction");
			if (MElement._ambiguityEnabled && getAmbiguity("_interaction") != null)
				throw new AmbiguityException("interaction", getAmbiguity("_interaction"));
			if (MElement._monitorEnabled)
				monitor("setInteraction", "interaction", this._interaction);
			// A veto ends the call before anything is loaded or changed, and no exception is
			// thrown.
			if (vetoChange(this._interaction, interaction, "interaction"))
				return ;
			// Loads the current value first so the old interaction is known and can be told to
			// drop this instance.
			if (this._interaction == MBase.UndefinedInteraction)
				getInteraction();
			// The field is switched before either end is notified, so any read of getInteraction
			// during removeInstance or addInstance already returns the new value.
			IInteraction oldInteraction = this._interaction;
			this._interaction = interaction;
			// Passing null detaches from the old interaction without attaching to a new one.
			if (oldInteraction != null)
				oldInteraction.removeInstance(this);
			if (interaction != null)
				interaction.addInstance(this);
			// With no tool object yet, one is requested first so the change can be mirrored. The
			// next line tests _toolObject again rather than assuming the creation call set it.
			if (this._toolObject == null)
				MFactory.createInstanceInTool(this);
			if (this._toolObject != null)
				MFactory.setInteractionInTool(this, this._interaction);
		}
		
		/// <summary>Returns the value of attribute argumentStimuli.  
		/// </summary>
		/// <returns>
		/// value of attribute argumentStimuli
		/// </returns>
		public virtual Sequence getArgumentStimuli() 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getArgumentStimuli");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getArgumentStimuli");
			if (MElement._ambiguityEnabled && getAmbiguity("_argumentStimuli") != null)
				throw new AmbiguityException("argumentStimuli", getAmbiguity("_argumentStimuli"));
			if (MElement._monitorEnabled)
				monitor("getArgumentStimuli", "argumentStimuli", this._argumentStimuli);
			if (this._argumentStimuli != MBase.UndefinedSequence)
				return this._argumentStimuli;
			// Unlike the single-valued fields, a collection is initialised to an empty sequence,
			// so this getter without a tool object returns an empty sequence, not null.
			this._argumentStimuli = MFactory.newSequence();
			if (this._toolObject != null)
				setArgumentStimuli(MFactory.getArgumentStimuliFromTool(this, this._argumentStimuli));
			return this._argumentStimuli;
		}
		
		/// <summary>Sets the value of attribute argumentStimuli.  
		/// </summary>
		public virtual void  setArgumentStimuli(Sequence argumentStimuli) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setArgumentStimuli");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setArgumentStimuli");
			if (MElement._ambiguityEnabled && getAmbiguity("_argumentStimuli") != null)
				throw new AmbiguityException("argumentStimuli", getAmbiguity("_argumentStimuli"));
			if (MElement._monitorEnabled)
				monitor("setArgumentStimuli", "argumentStimuli", this._argumentStimuli);
			// There is no vetoChange call at this level; each element is vetoed on its own inside
			// addArgumentStimulus or removeArgumentStimulus. Loading first makes the remove loop
			// below see the real contents rather than the marker.
			if (this._argumentStimuli == MBase.UndefinedSequence)
				getArgumentStimuli();
			// Null is treated as an empty sequence, so setArgumentStimuli(null) removes every
			// current argument stimulus.
			if (argumentStimuli == null)
				argumentStimuli = MFactory.newSequence();
			// Equal sequences skip all work, including every tool update.
			if (this._argumentStimuli.Equals(argumentStimuli))
				return ;
			// Replacement is remove-all then add-all rather than a diff, so the new order takes
			// effect. With current [a, b] and new [b, c], both a and b are removed, then b and c
			// are inserted in the order the new sequence iterates them.
			ValdeLor.Collections.Iterator removeValue = this._argumentStimuli.ToSet().Iterator();
			for (int count = 0; removeValue.hasNext(); ++count)
			{
				removeArgumentStimulus((IStimulus) removeValue.next());
			}
			// Each add goes through addArgumentStimulus, so a vetoed element is left out while the
			// others still go in.
			ValdeLor.Collections.Iterator addValue = argumentStimuli.Iterator();
			for (int count = 0; addValue.hasNext(); ++count)
			{
				addArgumentStimulus((IStimulus) addValue.next());
			}
		}
		
		/// <summary>Adds element to association.  
		/// </summary>
		public virtual void  addArgumentStimulus(IStimulus argumentStimulus) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addArgumentStimulus");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addArgumentStimulus");
			if (MElement._ambiguityEnabled && getAmbiguity("_argumentStimuli") != null)
				throw new AmbiguityException("argumentStimuli", getAmbiguity("_argumentStimuli"));
			if (MElement._monitorEnabled)
				monitor("addArgumentStimulus", "argumentStimuli", this._argumentStimuli);
			// vetoChange is consulted before the sequence is loaded, so a vetoed add never
			// triggers a fetch from the tool.
			if (vetoChange(this._argumentStimuli, argumentStimulus, "argumentStimuli"))
				return ;
			if (this._argumentStimuli == MBase.UndefinedSequence)
				getArgumentStimuli();
			// A null argument is still passed to Insert, and the tool is still told; only the
			// back-reference call is skipped.
			this._argumentStimuli.Insert(argumentStimulus);
			if (argumentStimulus != null)
				argumentStimulus.addArgument(this);
			// Any edit on an instance with no tool object asks MFactory to create one before
			// mirroring the add.
			if (this._toolObject == null)
				MFactory.createInstanceInTool(this);
			if (this._toolObject != null)
				MFactory.addArgumentStimulusInTool(this, argumentStimulus);
		}
		
		/// <summary>Removes element from association.  
		/// </summary>
		public virtual void  removeArgumentStimulus(IStimulus argumentStimulus) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeArgumentStimulus");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeArgumentStimulus");
			if (MElement._ambiguityEnabled && getAmbiguity("_argumentStimuli") != null)
				throw new AmbiguityException("argumentStimuli", getAmbiguity("_argumentStimuli"));
			if (MElement._monitorEnabled)
				monitor("removeArgumentStimulus", "argumentStimuli", this._argumentStimuli);
			// A vetoed removal leaves this sequence, the stimulus and the tool untouched.
			if (vetoChange(argumentStimulus, this._argumentStimuli, "argumentStimuli"))
				return ;
			if (this._argumentStimuli == MBase.UndefinedSequence)
				getArgumentStimuli();
			this._argumentStimuli.Remove(argumentStimulus);
			if (argumentStimulus != null)
				argumentStimulus.removeArgument(this);
			if (this._toolObject == null)
				MFactory.createInstanceInTool(this);
			if (this._toolObject != null)
				MFactory.removeArgumentStimulusInTool(this, argumentStimulus);
		}
		
		/// <summary>Returns the value of attribute classifier.  
		/// </summary>
		/// <returns>
		/// value of attribute classifier
		/// </returns>
		public virtual IClassifier getClassifier() 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getClassifier");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getClassifier");
			if (MElement._ambiguityEnabled && getAmbiguity("_classifier") != null)
				throw new AmbiguityException("classifier", getAmbiguity("_classifier"));
			if (MElement._monitorEnabled)
				monitor("getClassifier", "classifier", this._classifier);
			if (this._classifier != MBase.UndefinedClassifier)
				return this._classifier;
			// This uses the same null-before-fetch step as getInteraction, which keeps
			// setClassifier from re-entering this getter.
			this._classifier = null;
			if (this._toolObject != null)
				setClassifier(MFactory.getClassifierFromTool(this, this._classifier));
			return this._classifier;
		}
		
		/// <summary>Sets the value of attribute classifier.  
		/// </summary>
		public virtual void setClassifier(IClassifier classifier) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setClassifier");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setClassifier");
			if (MElement._ambiguityEnabled && getAmbiguity("_classifier") != null)
				throw new AmbiguityException("classifier", getAmbiguity("_classifier"));
			if (MElement._monitorEnabled)
				monitor("setClassifier", "classifier", this._classifier);
			if (vetoChange(this._classifier, classifier, "classifier"))
				return ;
			// This load must happen before oldClassifier is captured. Otherwise the marker would
			// become the old value and removeInstance would be called on it.
			if (this._classifier == MBase.UndefinedClassifier)
				getClassifier();
			IClassifier oldClassifier = this._classifier;
			this._classifier = classifier;
			// The old classifier drops this instance before the new one adds it.
			if (oldClassifier != null)
				oldClassifier.removeInstance(this);
			if (classifier != null)
				classifier.addInstance(this);
			if (this._toolObject == null)
				MFactory.createInstanceInTool(this);
			if (this._toolObject != null)
				MFactory.setClassifierInTool(this, this._classifier);
		}
		
		/// <summary>Returns the value of attribute attributeLinks.  
		/// </summary>
		/// <returns>
		/// value of attribute attributeLinks
		/// </returns>
		public virtual Set getAttributeLinks() 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getAttributeLinks");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getAttributeLinks");
			if (MElement._ambiguityEnabled && getAmbiguity("_attributeLinks") != null)
				throw new AmbiguityException("attributeLinks", getAmbiguity("_attributeLinks"));
			if (MElement._monitorEnabled)
				monitor("getAttributeLinks", "attributeLinks", this._attributeLinks);
			if (this._attributeLinks != MBase.UndefinedSet)
				return this._attributeLinks;
			// Starts from an empty set, so setAttributeLinks below sees every link the tool
			// returns as new and adds each one through addAttributeLink.
			this._attributeLinks = MFactory.newSet();
			if (this._toolObject != null)
				setAttributeLinks(MFactory.getAttributeLinksFromTool(this, this._attributeLinks));
			return this._attributeLinks;
		}
		
		/// <summary>Sets the value of attribute attributeLinks.  
		/// </summary>
		public virtual void  setAttributeLinks(Set attributeLinks) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setAttributeLinks");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setAttributeLinks");
			if (MElement._ambiguityEnabled && getAmbiguity("_attributeLinks") != null)
				throw new AmbiguityException("attributeLinks", getAmbiguity("_attributeLinks"));
			if (MElement._monitorEnabled)
				monitor("setAttributeLinks", "attributeLinks", this._attributeLinks);
			// As with the other set-valued setters, there is no veto here; each element is vetoed
			// in addAttributeLink or removeAttributeLink.
			if (this._attributeLinks == MBase.UndefinedSet)
				getAttributeLinks();
			if (attributeLinks == null)
				attributeLinks = MFactory.newSet();
			// This is a diff rather than a replacement. With current {a, b} and new {b, c}, remove
			// is {a} and add is {c}, so b causes no calls and neither end nor the tool hears about
			// it.
			Set remove = this._attributeLinks.Minus(attributeLinks);
			ValdeLor.Collections.Iterator removeValue = remove.Iterator();
			while (removeValue.hasNext())
			{
				removeAttributeLink((IAttributeLink) removeValue.next());
			}
			// The add set is computed after the removals, but the removed links were not in the
			// new set, so the result equals {c} as if it had been computed first.
			Set add = attributeLinks.Minus(this._attributeLinks);
			ValdeLor.Collections.Iterator addValue = add.Iterator();
			while (addValue.hasNext())
			{
				addAttributeLink((IAttributeLink) addValue.next());
			}
		}
		
		/// <summary>Adds element to association.  
		/// </summary>
		public virtual void  addAttributeLink(IAttributeLink attributeLink) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addAttributeLink");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addAttributeLink");
			if (MElement._ambiguityEnabled && getAmbiguity("_attributeLinks") != null)
				throw new AmbiguityException("attributeLinks", getAmbiguity("_attributeLinks"));
			if (MElement._monitorEnabled)
				monitor("addAttributeLink", "attributeLinks", this._attributeLinks);
			if (vetoChange(this._attributeLinks, attributeLink, "attributeLinks"))
				return ;
			if (this._attributeLinks == MBase.UndefinedSet)
				getAttributeLinks();
			this._attributeLinks.Insert(attributeLink);
			// Back-reference: the link's value becomes this instance.
			if (attributeLink != null)
				attributeLink.setValue(this);
			if (this._toolObject == null)
				MFactory.createInstanceInTool(this);
			if (this._toolObject != null)
				MFactory.addAttributeLinkInTool(this, attributeLink);
		}
		
		/// <summary>Removes element from association.  
		/// </summary>
		public virtual void  removeAttributeLink(IAttributeLink attributeLink) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeAttributeLink");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeAttributeLink");
			if (MElement._ambiguityEnabled && getAmbiguity("_attributeLinks") != null)
				throw new AmbiguityException("attributeLinks", getAmbiguity("_attributeLinks"));
			if (MElement._monitorEnabled)
				monitor("removeAttributeLink", "attributeLinks", this._attributeLinks);
			if (vetoChange(attributeLink, this._attributeLinks, "attributeLinks"))
				return ;
			if (this._attributeLinks == MBase.UndefinedSet)
				getAttributeLinks();
			this._attributeLinks.Remove(attributeLink);
			// The link is cleared only if its value still points here, so a link already moved to
			// another instance is not detached from it. A non-null argument must be an
			// MAttributeLink, or the cast throws InvalidCastException.
			if (attributeLink != null && ((MAttributeLink) attributeLink)._value == this)
				attributeLink.setValue(null);
			if (this._toolObject == null)
				MFactory.createInstanceInTool(this);
			if (this._toolObject != null)
				MFactory.removeAttributeLinkInTool(this, attributeLink);
		}
		
		/// <summary>Returns the value of attribute slots.  
		/// </summary>
		/// <returns>
		/// value of attribute slots
		/// </returns>
		public virtual Set getSlots() 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getSlots");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getSlots");
			if (MElement._ambiguityEnabled && getAmbiguity("_slots") != null)
				throw new AmbiguityException("slots", getAmbiguity("_slots"));
			if (MElement._monitorEnabled)
				monitor("getSlots", "slots", this._slots);
			if (this._slots != MBase.UndefinedSet)
				return this._slots;
			// An empty set comes first, and then each slot from the tool is added through addSlot,
			// which gives it setInstance(this).
			this._slots = MFactory.newSet();
			if (this._toolObject != null)
				setSlots(MFactory.getSlotsFromTool(this, this._slots));
			return this._slots;
		}
		
		/// <summary>Sets the value of attribute slots.  
		/// </summary>
		public virtual void setSlots(Set slots) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setSlots");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setSlots");
			if (MElement._ambiguityEnabled && getAmbiguity("_slots") != null)
				throw new AmbiguityException("slots", getAmbiguity("_slots"));
			if (MElement._monitorEnabled)
				monitor("setSlots", "slots", this._slots);
			if (this._slots == MBase.UndefinedSet)
				getSlots();
			if (slots == null)
				slots = MFactory.newSet();
			// This is the same set diff as setAttributeLinks, but each slot added or removed has
			// its instance changed rather than its value.
			Set remove = this._slots.Minus(slots);
			ValdeLor.Collections.Iterator removeValue = remove.Iterator();
			while (removeValue.hasNext())
			{
				removeSlot((IAttributeLink) removeValue.next());
			}
			Set add = slots.Minus(this._slots);
			ValdeLor.Collections.Iterator addValue = add.Iterator();
			while (addValue.hasNext())
			{
				addSlot((IAttributeLink) addValue.next());
			}
		}
		
		/// <summary>Adds element to association.  
		/// </summary>
		public virtual void addSlot(IAttributeLink slot) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addSlot");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addSlot");
			if (MElement._ambiguityEnabled && getAmbiguity("_slots") != null)
				throw new AmbiguityException("slots", getAmbiguity("_slots"));
			if (MElement._monitorEnabled)
				monitor("addSlot", "slots", this._slots);
			if (vetoChange(this._slots, slot, "slots"))
				return ;
			if (this._slots == MBase.UndefinedSet)
				getSlots();
			this._slots.Insert(slot);
			// Makes this instance the slot's instance.
			if (slot != null)
				slot.setInstance(this);
			if (this._toolObject == null)
				MFactory.createInstanceInTool(this);
			if (this._toolObject != null)
				MFactory.addSlotInTool(this, slot);
		}
		
		/// <summary>Removes element from association.  
		/// </summary>
		public virtual void  removeSlot(IAttributeLink slot) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeSlot");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeSlot");
			if (MElement._ambiguityEnabled && getAmbiguity("_slots") != null)
				throw new AmbiguityException("slots", getAmbiguity("_slots"));
			if (MElement._monitorEnabled)
				monitor("removeSlot", "slots", this._slots);
			if (vetoChange(slot, this._slots, "slots"))
				return ;
			if (this._slots == MBase.UndefinedSet)
				getSlots();
			this._slots.Remove(slot);
			// Clears the slot's instance only when it is still this object, read straight from the
			// MAttributeLink field so no getter runs. A non-MAttributeLink argument fails the
			// cast.
			if (slot != null && ((MAttributeLink) slot)._instance == this)
				slot.setInstance(null);
			if (this._toolObject == null)
				MFactory.createInstanceInTool(this);
			if (this._toolObject != null)
				MFactory.removeSlotInTool(this, slot);
		}
		
		/// <summary>Returns the value of attribute stimuli.  
		/// </summary>
		/// <returns>
		/// value of attribute stimuli
		/// </returns>
		public virtual Set getStimuli() 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getStimuli");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getStimuli");
			if (MElement._ambiguityEnabled && getAmbiguity("_stimuli") != null)
				throw new AmbiguityException("stimuli", getAmbiguity("_stimuli"));
			if (MElement._monitorEnabled)
				monitor("getStimuli", "stimuli", this._stimuli);
			if (this._stimuli != MBase.UndefinedSet)
				return this._stimuli;
			// Each stimulus from the tool goes through addStimulus, so this instance becomes its
			// sender.
			this._stimuli = MFactory.newSet();
			if (this._toolObject != null)
				setStimuli(MFactory.getStimuliFromTool(this, this._stimuli));
			return this._stimuli;
		}
		
		/// <summary>Sets the value of attribute stimuli.  
		/// </summary>
		public virtual void  setStimuli(Set stimuli) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setStimuli");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setStimuli");
			if (MElement._ambiguityEnabled && getAmbiguity("_stimuli") != null)
				throw new AmbiguityException("stimuli", getAmbiguity("_stimuli"));
			if (MElement._monitorEnabled)
				monitor("setStimuli", "stimuli", this._stimuli);
			if (this._stimuli == MBase.UndefinedSet)
				getStimuli();
			if (stimuli == null)
				stimuli = MFactory.newSet();
			// A stimulus present in both the current and the new set keeps its sender and gets no
			// tool update.
			Set remove = this._stimuli.Minus(stimuli);
			ValdeLor.Collections.Iterator removeValue = remove.Iterator();
			while (removeValue.hasNext())
			{
				removeStimulus((IStimulus) removeValue.next());
			}
			Set add = stimuli.Minus(this._stimuli);
			ValdeLor.Collections.Iterator addValue = add.Iterator();
			while (addValue.hasNext())
			{
				addStimulus((IStimulus) addValue.next());
			}
		}
		
		/// <summary>Adds element to association.  
		/// </summary>
		public virtual void addStimulus(IStimulus stimulus) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addStimulus");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addStimulus");
			if (MElement._ambiguityEnabled && getAmbiguity("_stimuli") != null)
				throw new AmbiguityException("stimuli", getAmbiguity("_stimuli"));
			if (MElement._monitorEnabled)
				monitor("addStimulus", "stimuli", this._stimuli);
			if (vetoChange(this._stimuli, stimulus, "stimuli"))
				return ;
			if (this._stimuli == MBase.UndefinedSet)
				getStimuli();
			this._stimuli.Insert(stimulus);
			// setSender(this) makes the stimulus sent by this instance.
			if (stimulus != null)
				stimulus.setSender(this);
			if (this._toolObject == null)
				MFactory.createInstanceInTool(this);
			if (this._toolObject != null)
				MFactory.addStimulusInTool(this, stimulus);
		}
		
		/// <summary>Removes element from association.  
		/// </summary>
		public virtual void removeStimulus(IStimulus stimulus) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeStimulus");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeStimulus");
			if (MElement._ambiguityEnabled && getAmbiguity("_stimuli") != null)
				throw new AmbiguityException("stimuli", getAmbiguity("_stimuli"));
			if (MElement._monitorEnabled)
				monitor("removeStimulus", "stimuli", this._stimuli);
			if (vetoChange(stimulus, this._stimuli, "stimuli"))
				return ;
			if (this._stimuli == MBase.UndefinedSet)
				getStimuli();
			this._stimuli.Remove(stimulus);
			// The sender is cleared only when MStimulus._sender is still this instance, so a
			// stimulus already given another sender keeps it. Null skips the check through
			// short-circuiting.
			if (stimulus != null && ((MStimulus) stimulus)._sender == this)
				stimulus.setSender(null);
			if (this._toolObject == null)
				MFactory.createInstanceInTool(this);
			if (this._toolObject != null)
				MFactory.removeStimulusInTool(this, stimulus);
		}
		
		/// <summary>Returns the value of attribute actionInstances.  
		/// </summary>
		/// <returns>
		/// value of attribute actionInstances
		/// </returns>
		public virtual Set getActionInstances() 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getActionInstances");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getActionInstances");
			if (MElement._ambiguityEnabled && getAmbiguity("_actionInstances") != null)
				throw new AmbiguityException("actionInstances", getAmbiguity("_actionInstances"));
			if (MElement._monitorEnabled)
				monitor("getActionInstances", "actionInstances", this._actionInstances);
			if (this._actionInstances != MBase.UndefinedSet)
				return this._actionInstances;
			// Action instances from the tool are added one by one, each getting setInstance(this)
			// through addActionInstance.
			this._actionInstances = MFactory.newSet();
			if (this._toolObject != null)
				setActionInstances(MFactory.getActionInstancesFromTool(this, this._actionInstances));
			return this._actionInstances;
		}
		
		/// <summary>Sets the value of attribute actionInstances.  
		/// </summary>
		public virtual void  setActionInstances(Set actionInstances) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setActionInstances");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setActionInstances");
			if (MElement._ambiguityEnabled && getAmbiguity("_actionInstances") != null)
				throw new AmbiguityException("actionInstances", getAmbiguity("_actionInstances"));
			if (MElement._monitorEnabled)
				monitor("setActionInstances", "actionInstances", this._actionInstances);
			if (this._actionInstances == MBase.UndefinedSet)
				getActionInstances();
			if (actionInstances == null)
				actionInstances = MFactory.newSet();
			// Only action instances that differ between the two sets cause add or remove calls.
			Set remove = this._actionInstances.Minus(actionInstances);
			ValdeLor.Collections.Iterator removeValue = remove.Iterator();
			while (removeValue.hasNext())
			{
				removeActionInstance((IActionInstance) removeValue.next());
			}
			Set add = actionInstances.Minus(this._actionInstances);
			ValdeLor.Collections.Iterator addValue = add.Iterator();
			while (addValue.hasNext())
			{
				addActionInstance((IActionInstance) addValue.next());
			}
		}
		
		/// <summary>Adds element to association.  
		/// </summary>
		public virtual void  addActionInstance(IActionInstance actionInstance) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addActionInstance");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addActionInstance");
			if (MElement._ambiguityEnabled && getAmbiguity("_actionInstances") != null)
				throw new AmbiguityException("actionInstances", getAmbiguity("_actionInstances"));
			if (MElement._monitorEnabled)
				monitor("addActionInstance", "actionInstances", this._actionInstances);
			if (vetoChange(this._actionInstances, actionInstance, "actionInstances"))
				return ;
			if (this._actionInstances == MBase.UndefinedSet)
				getActionInstances();
			this._actionInstances.Insert(actionInstance);
			// The action instance's instance end becomes this object.
			if (actionInstance != null)
				actionInstance.setInstance(this);
			if (this._toolObject == null)
				MFactory.createInstanceInTool(this);
			if (this._toolObject != null)
				MFactory.addActionInstanceInTool(this, actionInstance);
		}
		
		/// <summary>Removes element from association.  
		/// </summary>
		public virtual void  removeActionInstance(IActionInstance actionInstance) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeActionInstance");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeActionInstance");
			if (MElement._ambiguityEnabled && getAmbiguity("_actionInstances") != null)
				throw new AmbiguityException("actionInstances", getAmbiguity("_actionInstances"));
			if (MElement._monitorEnabled)
				monitor("removeActionInstance", "actionInstances", this._actionInstances);
			if (vetoChange(actionInstance, this._actionInstances, "actionInstances"))
				return ;
			if (this._actionInstances == MBase.UndefinedSet)
				getActionInstances();
			this._actionInstances.Remove(actionInstance);
			// Detaches only if MActionInstance._instance still refers to this object; other
			// implementations of IActionInstance fail the cast.
			if (actionInstance != null && ((MActionInstance) actionInstance)._instance == this)
				actionInstance.setInstance(null);
			if (this._toolObject == null)
				MFactory.createInstanceInTool(this);
			if (this._toolObject != null)
				MFactory.removeActionInstanceInTool(this, actionInstance);
		}
		
		/// <summary>Returns the value of attribute linkEnds.  
		/// </summary>
		/// <returns>
		/// value of attribute linkEnds
		/// </returns>
		public virtual Set getLinkEnds() 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getLinkEnds");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getLinkEnds");
			if (MElement._ambiguityEnabled && getAmbiguity("_linkEnds") != null)
				throw new AmbiguityException("linkEnds", getAmbiguity("_linkEnds"));
			if (MElement._monitorEnabled)
				monitor("getLinkEnds", "linkEnds", this._linkEnds);
			if (this._linkEnds != MBase.UndefinedSet)
				return this._linkEnds;
			// Link ends from the tool are attached one by one through addLinkEnd.
			this._linkEnds = MFactory.newSet();
			if (this._toolObject != null)
				setLinkEnds(MFactory.getLinkEndsFromTool(this, this._linkEnds));
			return this._linkEnds;
		}
		
		/// <summary>Sets the value of attribute linkEnds.  
		/// </summary>
		public virtual void  setLinkEnds(Set linkEnds) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setLinkEnds");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setLinkEnds");
			if (MElement._ambiguityEnabled && getAmbiguity("_linkEnds") != null)
				throw new AmbiguityException("linkEnds", getAmbiguity("_linkEnds"));
			if (MElement._monitorEnabled)
				monitor("setLinkEnds", "linkEnds", this._linkEnds);
			if (this._linkEnds == MBase.UndefinedSet)
				getLinkEnds();
			if (linkEnds == null)
				linkEnds = MFactory.newSet();
			// With current {e1} and new {e2}, e1 loses its instance through removeLinkEnd and e2
			// gains it through addLinkEnd.
			Set remove = this._linkEnds.Minus(linkEnds);
			ValdeLor.Collections.Iterator removeValue = remove.Iterator();
			while (removeValue.hasNext())
			{
				removeLinkEnd((ILinkEnd) removeValue.next());
			}
			Set add = linkEnds.Minus(this._linkEnds);
			ValdeLor.Collections.Iterator addValue = add.Iterator();
			while (addValue.hasNext())
			{
				addLinkEnd((ILinkEnd) addValue.next());
			}
		}
		
		/// <summary>Adds element to association.  
		/// </summary>
		public virtual void  addLinkEnd(ILinkEnd linkEnd) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addLinkEnd");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addLinkEnd");
			if (MElement._ambiguityEnabled && getAmbiguity("_linkEnds") != null)
				throw new AmbiguityException("linkEnds", getAmbiguity("_linkEnds"));
			if (MElement._monitorEnabled)
				monitor("addLinkEnd", "linkEnds", this._linkEnds);
			if (vetoChange(this._linkEnds, linkEnd, "linkEnds"))
				return ;
			if (this._linkEnds == MBase.UndefinedSet)
				getLinkEnds();
			this._linkEnds.Insert(linkEnd);
			// The link end's instance becomes this object.
			if (linkEnd != null)
				linkEnd.setInstance(this);
			if (this._toolObject == null)
				MFactory.createInstanceInTool(this);
			if (this._toolObject != null)
				MFactory.addLinkEndInTool(this, linkEnd);
		}
		
		/// <summary>Removes element from association.  
		/// </summary>
		public virtual void  removeLinkEnd(ILinkEnd linkEnd) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeLinkEnd");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeLinkEnd");
			if (MElement._ambiguityEnabled && getAmbiguity("_linkEnds") != null)
				throw new AmbiguityException("linkEnds", getAmbiguity("_linkEnds"));
			if (MElement._monitorEnabled)
				monitor("removeLinkEnd", "linkEnds", this._linkEnds);
			if (vetoChange(linkEnd, this._linkEnds, "linkEnds"))
				return ;
			if (this._linkEnds == MBase.UndefinedSet)
				getLinkEnds();
			this._linkEnds.Remove(linkEnd);
			// Clears the link end's instance only when MLinkEnd._instance is still this object, so
			// an end moved elsewhere keeps its new instance.
			if (linkEnd != null && ((MLinkEnd) linkEnd)._instance == this)
				linkEnd.setInstance(null);
			if (this._toolObject == null)
				MFactory.createInstanceInTool(this);
			if (this._toolObject != null)
				MFactory.removeLinkEndInTool(this, linkEnd);
		}
		
		/// <summary>Returns the value of attribute componentInstance.  
		/// </summary>
		/// <returns>
		/// value of attribute componentInstance
		/// </returns>
		public virtual IComponentInstance getComponentInstance() 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getComponentInstance");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getComponentInstance");
			if (MElement._ambiguityEnabled && getAmbiguity("_componentInstance") != null)
				throw new AmbiguityException("componentInstance", getAmbiguity("_componentInstance"));
			if (MElement._monitorEnabled)
				monitor("getComponentInstance", "componentInstance", this._componentInstance);
			if (this._componentInstance != MBase.UndefinedComponentInstance)
				return this._componentInstance;
			// Null first, as in the other single-valued getters, so setComponentInstance sees a
			// loaded field and does not call back into this getter.
			this._componentInstance = null;
			if (this._toolObject != null)
				setComponentInstance(MFactory.getComponentInstanceFromTool(this, this._componentInstance));
			return this._componentInstance;
		}
		
		/// <summary>Sets the value of attribute componentInstance.  
		/// </summary>
		public virtual void  setComponentInstance(IComponentInstance componentInstance) 
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setComponentInstance");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setComponentInstance");
			if (MElement._ambiguityEnabled && getAmbiguity("_componentInstance") != null)
				throw new AmbiguityException("componentInstance", getAmbiguity("_componentInstance"));
			if (MElement._monitorEnabled)
				monitor("setComponentInstance", "componentInstance", this._componentInstance);
			if (vetoChange(this._componentInstance, componentInstance, "componentInstance"))
				return ;
			// Loads the current value so the old component instance can drop this resident.
			if (this._componentInstance == MBase.UndefinedComponentInstance)
				getComponentInstance();
			IComponentInstance oldComponentInstance = this._componentInstance;
			this._componentInstance = componentInstance;
			// The old container drops this resident before the new one adds it; null leaves the
			// instance with no component instance.
			if (oldComponentInstance != null)
				oldComponentInstance.removeResident(this);
			if (componentInstance != null)
				componentInstance.addResident(this);
			if (this._toolObject == null)
				MFactory.createInstanceInTool(this);
			// The tool is updated only after both ends agree on the new component instance.
			if (this._toolObject != null)
				MFactory.setComponentInstanceInTool(this, this._componentInstance);
		}
	}
}
