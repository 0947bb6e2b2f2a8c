/*
 * Holds a signal's occurrences, receptions, contexts and send actions as lazily loaded sets, kept
 * in step with the linked objects and with a backing tool object. Every accessor runs the same
 * guards first: a security check when debug security is on, a deleted-object check, an ambiguity
 * check and an optional monitor call. On first use a getter loads its set from the tool and hands
 * it to the matching setter. The setter diffs the old set against the new one and routes each
 * difference through the single-item add or remove, which update the set, the back-reference on
 * the other object, and the tool.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;

namespace UML13
{
	/// <summary>
	/// Each set field starts as the shared MBase.UndefinedSet sentinel, compared by reference,
	/// which means not loaded yet. A real set replaces it on the first get, set, add or remove, and
	/// this class never puts the sentinel back.
	/// </summary>
	[JavaInterfaces("1;UML13/ISignal;")]
	public class MSignal : MClassifier, ISignal
	{
		/// <summary>
		/// Signal events that point at this signal; addOccurrence and removeOccurrence keep each
		/// member's back-reference through setSignal.
		/// </summary>
		public Set _occurrences;
		/// <summary>
		/// Receptions tied to this signal, kept in step through IReception.setSignal.
		/// </summary>
		public Set _receptions;
		/// <summary>
		/// Behavioral features linked to this signal; unlike the other three, the far side is
		/// updated with addRaisedSignal and removeRaisedSignal rather than a setter.
		/// </summary>
		public Set _contexts;
		/// <summary>
		/// Send actions that carry this signal, kept in step through ISendAction.setSignal.
		/// </summary>
		public Set _sendActions;


		/// <summary>
		/// Binds to an existing tool object; all four sets stay unloaded, so their contents are
		/// read from the tool on first access.
		/// </summary>
		public MSignal(System.Object toolObject):base(toolObject)
		{
			this._occurrences=MBase.UndefinedSet;
			this._receptions=MBase.UndefinedSet;
			this._contexts=MBase.UndefinedSet;
			this._sendActions=MBase.UndefinedSet;
		}

		/// <summary>
		/// Unbound instance: a first get yields an empty set, and the first add or remove asks
		/// MFactory to create the tool-side signal.
		/// </summary>
		public MSignal():base()
		{
			this._occurrences=MBase.UndefinedSet;
			this._receptions=MBase.UndefinedSet;
			this._contexts=MBase.UndefinedSet;
			this._sendActions=MBase.UndefinedSet;
		}

		/// <summary>
		/// Named instance; the sets start unloaded just as in the other constructors.
		/// </summary>
		public MSignal(System.String name):base(name)
		{
			this._occurrences=MBase.UndefinedSet;
			this._receptions=MBase.UndefinedSet;
			this._contexts=MBase.UndefinedSet;
			this._sendActions=MBase.UndefinedSet;
		}

		/// <summary>
		/// Returns the live internal set, not a copy, so callers that change it directly bypass the
		/// back-references and tool updates made by addOccurrence and removeOccurrence.
		/// </summary>
		public virtual Set getOccurrences() 
		{
			// The guards run even when the set is already loaded, so a deleted signal throws on
			// every read.
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"getOccurrences");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"getOccurrences");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_occurrences") != null)
				throw new AmbiguityException("occurrences",this.getAmbiguity("_occurrences"));
			// The monitor sees the value before loading, which may still be the sentinel.
			if (MElement._monitorEnabled)
				this.monitor("getOccurrences","occurrences",this._occurrences);
			if (this._occurrences != MBase.UndefinedSet)
				return this._occurrences;
			// Storing the empty set before asking the tool keeps setOccurrences from calling back
			// into this getter. With no tool object the empty set stays, and a tool object bound
			// later is not read again.
			this._occurrences = MFactory.newSet();
			if (this._toolObject != null)
				this.setOccurrences(MFactory.getOccurrencesFromTool(this,this._occurrences));
			return _occurrences;
		}
		
		/// <summary>
		/// Makes the set equal to the given one by diffing, so members present in both are left
		/// alone and their back-references are not rewritten. For example, current {a, b} and
		/// target {b, c} lead to removeOccurrence(a) and then addOccurrence(c).
		/// </summary>
		public virtual void setOccurrences(Set occurrences) 
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"setOccurrences");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"setOccurrences");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_occurrences") != null)
				throw new AmbiguityException("occurrences",this.getAmbiguity("_occurrences"));
			if (MElement._monitorEnabled)
				this.monitor("setOccurrences","occurrences",this._occurrences);
			// Loading first makes the diff run against the tool's contents rather than an unloaded
			// placeholder.
			if (this._occurrences == MBase.UndefinedSet)
				this.getOccurrences();
			// Null means clear: every current member is removed.
			if (occurrences == null)
				occurrences = MFactory.newSet();
			// These are the members to drop; the removal pass runs before the add pass.
			Set adds1 = this._occurrences.Minus(occurrences);
			Iterator enum1 = adds1.Iterator();
			int i1=0;
			while (enum1.hasNext())
			{
				i1++;
				this.removeOccurrence((ISignalEvent)enum1.next());
			}
			// Taken after the removals; since only members outside the target were removed, this
			// still equals the target minus the original set.
			Set adds2 = occurrences.Minus(this._occurrences);
			Iterator enum2 = adds2.Iterator();
			int i2=0;
			while (enum2.hasNext())
			{
				i2++;
				this.addOccurrence((ISignalEvent)enum2.next());
			}
		}

		public virtual void addOccurrence(ISignalEvent occurrence) 
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"addOccurrence");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"addOccurrence");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_occurrences") != null)
				throw new AmbiguityException("occurrences",this.getAmbiguity("_occurrences"));
			if (MElement._monitorEnabled)
				this.monitor("addOccurrence","occurrences",this._occurrences);
			// vetoChange can cancel the change before anything is touched, including loading the
			// set.
			if ((this.vetoChange(this._occurrences,occurrence,"occurrences")))
				return ;
			if (this._occurrences == MBase.UndefinedSet)
				this.getOccurrences();
			// Insert comes before setSignal, so when the event's setSignal calls addOccurrence
			// back on this signal, the event is already a member. Apart from the guards,
			// vetoChange is the only early return in that re-entrant call.
			this._occurrences.Insert(occurrence);
			// A null item is still inserted and sent to the tool; only the back-reference is
			// skipped.
			if (occurrence != null)
				occurrence.setSignal(this);
			// The first change on an unbound signal asks MFactory to create its tool-side
			// counterpart. The next check is read again afterwards, so the change is pushed only
			// if a tool object exists by then.
			if (this._toolObject == null)
				MFactory.createSignalInTool(this);
			if (this._toolObject != null)
				MFactory.addOccurrenceInTool(this,occurrence);
		}

		public virtual void removeOccurrence(ISignalEvent occurrence) 
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"removeOccurrence");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"removeOccurrence");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_occurrences") != null)
				throw new AmbiguityException("occurrences",this.getAmbiguity("_occurrences"));
			if (MElement._monitorEnabled)
				this.monitor("removeOccurrence","occurrences",this._occurrences);
			if (this.vetoChange(occurrence,this._occurrences,"occurrences"))
				return ;
			if (this._occurrences == MBase.UndefinedSet)
				this.getOccurrences();
			// There is no membership test, so removing a non-member still goes on to the
			// back-reference check and the tool call.
			this._occurrences.Remove(occurrence);
			// The cast reads _signal directly, skipping getSignal's guards and loading, and throws
			// InvalidCastException for an ISignalEvent that is not an MSignalEvent. The event is
			// cleared only if it still points here, so an event already moved to another signal
			// keeps its new owner. This is what lets MSignalEvent.setSignal detach from its old
			// signal without being reset to null.
			if (occurrence != null)
				if (((MSignalEvent)occurrence)._signal == this)
					occurrence.setSignal(null);
			if (this._toolObject == null)
				MFactory.createSignalInTool(this);
			if (this._toolObject != null)
				MFactory.removeOccurrenceInTool(this,occurrence);
		}

		/// <summary>
		/// Same lazy load as getOccurrences: an empty set is stored first, then any tool contents
		/// are applied through setReceptions, which adds each reception and echoes it to the tool.
		/// </summary>
		public virtual Set getReceptions() 
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"getReceptions");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"getReceptions");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_receptions") != null)
				throw new AmbiguityException("receptions",this.getAmbiguity("_receptions"));
			if (MElement._monitorEnabled)
				this.monitor("getReceptions","receptions",this._receptions);
			if (this._receptions != MBase.UndefinedSet)
				return this._receptions;
			this._receptions = MFactory.newSet();
			if (this._toolObject != null)
				this.setReceptions(MFactory.getReceptionsFromTool(this,this._receptions));
			return _receptions;
		}
		
		/// <summary>
		/// Diff-based replace as in setOccurrences; null clears every reception, and receptions
		/// present in both sets are left as they are.
		/// </summary>
		public virtual void setReceptions(Set receptions) 
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"setReceptions");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"setReceptions");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_receptions") != null)
				throw new AmbiguityException("receptions",this.getAmbiguity("_receptions"));
			if (MElement._monitorEnabled)
				this.monitor("setReceptions","receptions",this._receptions);
			if (this._receptions == MBase.UndefinedSet)
				this.getReceptions();
			if (receptions == null)
				receptions = MFactory.newSet();
			Set adds1 = this._receptions.Minus(receptions);
			Iterator enum1 = adds1.Iterator();
			int i1=0;
			while (enum1.hasNext())
			{
				i1++;
				this.removeReception((IReception)enum1.next());
			}
			Set adds2 = receptions.Minus(this._receptions);
			Iterator enum2 = adds2.Iterator();
			int i2=0;
			while (enum2.hasNext())
			{
				i2++;
				this.addReception((IReception)enum2.next());
			}
		}

		public virtual void addReception(IReception reception) 
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"addReception");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"addReception");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_receptions") != null)
				throw new AmbiguityException("receptions",this.getAmbiguity("_receptions"));
			if (MElement._monitorEnabled)
				this.monitor("addReception","receptions",this._receptions);
			if ((this.vetoChange(this._receptions,reception,"receptions")))
				return ;
			if (this._receptions == MBase.UndefinedSet)
				this.getReceptions();
			// Inserted before reception.setSignal(this), so the reception finds itself already a
			// member if it calls back.
			this._receptions.Insert(reception);
			if (reception != null)
				reception.setSignal(this);
			if (this._toolObject == null)
				MFactory.createSignalInTool(this);
			if (this._toolObject != null)
				MFactory.addReceptionInTool(this,reception);
		}

		public virtual void removeReception(IReception reception) 
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"removeReception");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"removeReception");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_receptions") != null)
				throw new AmbiguityException("receptions",this.getAmbiguity("_receptions"));
			if (MElement._monitorEnabled)
				this.monitor("removeReception","receptions",this._receptions);
			if (this.vetoChange(reception,this._receptions,"receptions"))
				return ;
			if (this._receptions == MBase.UndefinedSet)
				this.getReceptions();
			this._receptions.Remove(reception);
			// As in removeOccurrence, the reception is cleared only if its _signal field still
			// holds this signal; the cast requires an MReception.
			if (reception != null)
				if (((MReception)reception)._signal == this)
					reception.setSignal(null);
			if (this._toolObject == null)
				MFactory.createSignalInTool(this);
			if (this._toolObject != null)
				MFactory.removeReceptionInTool(this,reception);
		}

		/// <summary>
		/// Lazy load as in the other getters; fetched contexts pass through setContexts and
		/// addContext, so each one gets addRaisedSignal(this) and is echoed to the tool.
		/// </summary>
		public virtual Set getContexts() 
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"getContexts");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"getContexts");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_contexts") != null)
				throw new AmbiguityException("contexts",this.getAmbiguity("_contexts"));
			if (MElement._monitorEnabled)
				this.monitor("getContexts","contexts",this._contexts);
			if (this._contexts != MBase.UndefinedSet)
				return this._contexts;
			this._contexts = MFactory.newSet();
			if (this._toolObject != null)
				this.setContexts(MFactory.getContextsFromTool(this,this._contexts));
			return _contexts;
		}
		
		/// <summary>
		/// Diff-based replace; features present in both the old and the new set are untouched.
		/// </summary>
		public virtual void setContexts(Set contexts) 
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"setContexts");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"setContexts");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_contexts") != null)
				throw new AmbiguityException("contexts",this.getAmbiguity("_contexts"));
			if (MElement._monitorEnabled)
				this.monitor("setContexts","contexts",this._contexts);
			if (this._contexts == MBase.UndefinedSet)
				this.getContexts();
			if (contexts == null)
				contexts = MFactory.newSet();
			Set adds1 = this._contexts.Minus(contexts);
			Iterator enum1 = adds1.Iterator();
			int i1=0;
			while (enum1.hasNext())
			{
				i1++;
				this.removeContext((IBehavioralFeature)enum1.next());
			}
			Set adds2 = contexts.Minus(this._contexts);
			Iterator enum2 = adds2.Iterator();
			int i2=0;
			while (enum2.hasNext())
			{
				i2++;
				this.addContext((IBehavioralFeature)enum2.next());
			}
		}

		public virtual void addContext(IBehavioralFeature context) 
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"addContext");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"addContext");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_contexts") != null)
				throw new AmbiguityException("contexts",this.getAmbiguity("_contexts"));
			if (MElement._monitorEnabled)
				this.monitor("addContext","contexts",this._contexts);
			if ((this.vetoChange(this._contexts,context,"contexts")))
				return ;
			if (this._contexts == MBase.UndefinedSet)
				this.getContexts();
			this._contexts.Insert(context);
			// The feature side is updated by adding this signal, not by overwriting a single
			// reference.
			if (context != null)
				context.addRaisedSignal(this);
			if (this._toolObject == null)
				MFactory.createSignalInTool(this);
			if (this._toolObject != null)
				MFactory.addContextInTool(this,context);
		}

		public virtual void removeContext(IBehavioralFeature context) 
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"removeContext");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"removeContext");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_contexts") != null)
				throw new AmbiguityException("contexts",this.getAmbiguity("_contexts"));
			if (MElement._monitorEnabled)
				this.monitor("removeContext","contexts",this._contexts);
			if (this.vetoChange(context,this._contexts,"contexts"))
				return ;
			if (this._contexts == MBase.UndefinedSet)
				this.getContexts();
			this._contexts.Remove(context);
			// Removal on the feature side is unconditional, with no ownership test like the one
			// for occurrences, because the feature is updated by taking this signal out rather
			// than by clearing one field.
			if (context != null)
				context.removeRaisedSignal(this);
			if (this._toolObject == null)
				MFactory.createSignalInTool(this);
			if (this._toolObject != null)
				MFactory.removeContextInTool(this,context);
		}

		/// <summary>
		/// Same lazy load; fetched send actions flow through setSendActions and addSendAction.
		/// </summary>
		public virtual Set getSendActions() 
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"getSendActions");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"getSendActions");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_sendActions") != null)
				throw new AmbiguityException("sendActions",this.getAmbiguity("_sendActions"));
			if (MElement._monitorEnabled)
				this.monitor("getSendActions","sendActions",this._sendActions);
			if (this._sendActions != MBase.UndefinedSet)
				return this._sendActions;
			this._sendActions = MFactory.newSet();
			if (this._toolObject != null)
				this.setSendActions(MFactory.getSendActionsFromTool(this,this._sendActions));
			return _sendActions;
		}
		
		/// <summary>
		/// Diff-based replace; null clears every send action.
		/// </summary>
		public virtual void setSendActions(Set sendActions) 
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"setSendActions");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"setSendActions");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_sendActions") != null)
				throw new AmbiguityException("sendActions",this.getAmbiguity("_sendActions"));
			if (MElement._monitorEnabled)
				this.monitor("setSendActions","sendActions",this._sendActions);
			if (this._sendActions == MBase.UndefinedSet)
				this.getSendActions();
			if (sendActions == null)
				sendActions = MFactory.newSet();
			Set adds1 = this._sendActions.Minus(sendActions);
			Iterator enum1 = adds1.Iterator();
			int i1=0;
			while (enum1.hasNext())
			{
				i1++;
				this.removeSendAction((ISendAction)enum1.next());
			}
			Set adds2 = sendActions.Minus(this._sendActions);
			Iterator enum2 = adds2.Iterator();
			int i2=0;
			while (enum2.hasNext())
			{
				i2++;
				this.addSendAction((ISendAction)enum2.next());
			}
		}

		public virtual void addSendAction(ISendAction sendAction) 
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"addSendAction");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"addSendAction");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_sendActions") != null)
				throw new AmbiguityException("sendActions",this.getAmbiguity("_sendActions"));
			if (MElement._monitorEnabled)
				this.monitor("addSendAction","sendActions",this._sendActions);
			if ((this.vetoChange(this._sendActions,sendAction,"sendActions")))
				return ;
			if (this._sendActions == MBase.UndefinedSet)
				this.getSendActions();
			this._sendActions.Insert(sendAction);
			// Points the send action at this signal after it is already a member.
			if (sendAction != null)
				sendAction.setSignal(this);
			if (this._toolObject == null)
				MFactory.createSignalInTool(this);
			if (this._toolObject != null)
				MFactory.addSendActionInTool(this,sendAction);
		}

		public virtual void removeSendAction(ISendAction sendAction) 
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"removeSendAction");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"removeSendAction");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_sendActions") != null)
				throw new AmbiguityException("sendActions",this.getAmbiguity("_sendActions"));
			if (MElement._monitorEnabled)
				this.monitor("removeSendAction","sendActions",this._sendActions);
			if (this.vetoChange(sendAction,this._sendActions,"sendActions"))
				return ;
			if (this._sendActions == MBase.UndefinedSet)
				this.getSendActions();
			this._sendActions.Remove(sendAction);
			// Cleared only when the action's _signal is still this signal; the cast requires an
			// MSendAction.
			if (sendAction != null)
				if (((MSendAction)sendAction)._signal == this)
					sendAction.setSignal(null);
			// As elsewhere, even a removal on an unbound signal first creates the tool-side signal
			// and then pushes the change.
			if (this._toolObject == null)
				MFactory.createSignalInTool(this);
			if (this._toolObject != null)
				MFactory.removeSendActionInTool(this,sendAction);
		}
	}
}
