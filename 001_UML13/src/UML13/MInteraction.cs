/*
 * Models a UML interaction as a model element holding a context collaboration, an ordered sequence
 * of messages, and sets of instances and links, each mirrored in a tool object through MFactory.
 * Every accessor runs the same guard checks before it touches any state. Each field starts as an
 * Undefined sentinel. The first read replaces the sentinel with null or an empty collection and,
 * when a tool object exists, pulls the real value from the tool through the matching setter.
 * Setters and add/remove methods update the related element's back-reference, create the tool
 * counterpart if it is missing, and then push the change to it.
 */
using System;
using System.Windows.Forms;
using ValdeLor.Collections;
using UML13 ;
using static UML13.MBase;

namespace UML13
{
	/// <summary> Structure defining an Interaction as described in the UML 1.3
	/// Meta-Model.
	/// </summary>
	/// <version>   1.0
	/// </version>
/// <remarks>	
/// @stereotype OMGMM13 
/// </remarks>

	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IInteraction;")]
	public class  MInteraction:MModelElement,IInteraction
	{
		// ---------------------------
		// --  Properties -- 
		// ---------------------------
		
		public ICollaboration 
			_context;
		/// <summary>
		/// Ordered messages of the interaction. setMessages replaces the whole content instead of
		/// applying a difference, so the order the caller gives is kept.
		/// </summary>
		public ValdeLor.Collections.Sequence 
			_messages;
		/// <summary>
		/// Instance roles that take part. addInstance sets each added member's interaction
		/// back-reference to this object.
		/// </summary>
		public ValdeLor.Collections.Set 
			_instances;
		/// <summary>
		/// Links between the instance roles. addLink, removeLink and MLink.setInteraction keep this
		/// set in step with each link's _interaction field.
		/// </summary>
		public ValdeLor.Collections.Set 
			_links;
		
		// ---------------------------
		// --  Constructors  --
		// ---------------------------
		
		/// <summary> Constructor using name.
		/// 
		/// </summary>
		/// <param name="name">
		/// </param>
		public MInteraction(System.String name):base(name)
		{
			// Each facet starts at its Undefined sentinel rather than null, because null is a
			// valid loaded value for the context. The getters compare against these sentinels by
			// reference to know whether the tool still has to be read.
			_context = UndefinedCollaboration;
			_messages = UndefinedSequence;
			_instances = UndefinedSet;
			_links = UndefinedSet;
		}
		/// <summary> Constructor using a Rose tool element.
		/// 
		/// </summary>
		/// <param name="toolObject">
		/// </param>
		public MInteraction(System.Object toolObject):base(toolObject)
		{
			// The tool-object constructor also leaves every facet unloaded, so nothing is read
			// from the tool until a getter runs.
			_context = UndefinedCollaboration;
			_messages = UndefinedSequence;
			_instances = UndefinedSet;
			_links = UndefinedSet;
		}

		/// <summary> Empty constructor.
		/// 
		/// </summary>
		public MInteraction():base()
		{
			// Same unloaded state as the other constructors, so the getters behave the same
			// whichever constructor was used.
			_context = UndefinedCollaboration;
			_messages = UndefinedSequence;
			_instances = UndefinedSet;
			_links = UndefinedSet;
		}
		
		
		// ---------------------------
		// --  Facet "context" --
		// --        (table "0") --
		// ---------------------------
		
		/// <summary> Gets collaboration in which this interaction is defined.
		/// 
		/// </summary>
		/// <returns> 
		/// </returns>
		public virtual ICollaboration  getContext()
		{
			// Every accessor here opens with the same checks in this order: security when debug
			// security is on, deletion, a recorded ambiguity for the field, then optional
			// monitoring. The first three throw, so a failing check leaves the object unchanged.
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getContext");
			// A deleted element rejects reads as well as writes.
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getContext");
			// The ambiguity is looked up under the field name with its underscore, while the
			// exception carries the facet name without it.
			if (_ambiguityEnabled && getAmbiguity("_context") != null)
				throw new AmbiguityException("context", getAmbiguity("_context"));
			// The monitor sees the value from before any lazy load, which can still be the
			// sentinel.
			if (_monitorEnabled)
				this.monitor("getContext", "context", _context);
			// A loaded context, including a loaded null, is returned without reading the tool.
			if (_context != UndefinedCollaboration)
				return _context;
			// Null is stored before setContext is called so that setContext no longer sees the
			// sentinel. Otherwise setContext would call getContext again and the load would
			// recurse without end.
			_context = null;
			if (this._toolObject != null)
				this.setContext(MFactory.getContextFromTool(this, this._context));
			// Without a tool object the result is null.
			return _context;
		}

		/// <summary> Sets collaboration in which this interaction is defined.
		/// 
		/// </summary>
		/// <param name="context">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  setContext(ICollaboration  context)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setContext");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setContext");
			if (_ambiguityEnabled && getAmbiguity("_context") != null)
				throw new AmbiguityException("context", getAmbiguity("_context"));
			if (_monitorEnabled)
				this.monitor("setContext", "context", _context);
			// A vetoed change returns silently, before any field, related element or tool object
			// is touched.
			if (vetoChange(this._context, context, "context"))
				return ;
			// Loading first makes the old value read below the real collaboration rather than the
			// sentinel, so the previous owner is detached.
			if (_context == UndefinedCollaboration)
			// pour eviter double modifications
				getContext();
			ICollaboration  o = _context;
			// The field is updated before either collaboration is notified, so any call back into
			// this object already sees the new context.
			_context = context;
			// The old owner loses this interaction first, then the new one gains it. Null on
			// either side skips that step, so passing null simply detaches.
			if (o != null)
				o.removeInteraction(this);
			if (context != null)
				context.addInteraction(this);
			// If no tool counterpart exists yet, one is created. The separate check below writes
			// the context to the tool only if a tool object is set by then.
			if (_toolObject == null)
				MFactory.createInteractionInTool(this);
			if (this._toolObject != null)
				MFactory.setContextInTool(this, this._context);
		}
		
		// ---------------------------
		// --  Facet "messages" --
		// --        (table "0") --
		// ---------------------------
		
		/// <summary> Gets action sequence that corresponds to this interaction.
		/// 
		/// </summary>
		/// <returns> 
		/// </returns>
		public virtual ValdeLor.Collections.Sequence  getMessages()
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getMessages");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getMessages");
			if (_ambiguityEnabled && getAmbiguity("_messages") != null)
				throw new AmbiguityException("messages", getAmbiguity("_messages"));
			if (_monitorEnabled)
				this.monitor("getMessages", "messages", _messages);
			if (_messages != UndefinedSequence)
				return _messages;
			// An empty sequence is stored before setMessages is called, for the same reason as in
			// getContext: setMessages would otherwise call back into getMessages.
			_messages = MFactory.newSequence();
			if (this._toolObject != null)
				this.setMessages(MFactory.getMessagesFromTool(this, this._messages));
			return _messages;
		}

		/// <summary> Sets action sequence that corresponds to this interaction.
		/// 
		/// </summary>
		/// <param name="messages">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  setMessages(ValdeLor.Collections.Sequence  messages)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setMessages");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setMessages");
			if (_ambiguityEnabled && getAmbiguity("_messages") != null)
				throw new AmbiguityException("messages", getAmbiguity("_messages"));
			if (_monitorEnabled)
				this.monitor("setMessages", "messages", _messages);
			if (_messages == UndefinedSequence)
			// pour eviter double modifications
				getMessages();
			// Null is treated as an empty sequence, so passing null removes every message.
			if (messages == null)
				messages = MFactory.newSequence();
			// When the new sequence equals the current one the call ends here, with no remove or
			// add calls and no tool updates.
			if (_messages.Equals(messages))
				return ;
			// The sequence is rebuilt, not diffed: every current message goes through
			// removeMessage, then each given message goes through addMessage in the given order.
			// For current [m1, m2] and new [m2, m3], m1 and m2 are both removed, then m2 and m3
			// are added in that order.
			ValdeLor.Collections.Iterator ValdeLoriter = ((ValdeLor.Collections.Collection) _messages.ToSet()).Iterator() ;
			while (ValdeLoriter .hasNext())
				removeMessage(((IMessage) ValdeLoriter.next()));
			ValdeLor.Collections.Iterator ValdeLoriter2 = ((ValdeLor.Collections.Collection) messages).Iterator();
            while (ValdeLoriter2.hasNext())
				addMessage(((IMessage) ValdeLoriter2.next()));
		}

		/// <summary> Adds an action to the set of actions that occur in the interaction.
		/// 
		/// </summary>
		/// <param name="message">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  addMessage(IMessage  message)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addMessage");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addMessage");
			if (_ambiguityEnabled && getAmbiguity("_messages") != null)
				throw new AmbiguityException("messages", getAmbiguity("_messages"));
			if (_monitorEnabled)
				this.monitor("addMessage", "messages", _messages);
			// A vetoed addition returns before the sequence, the message or the tool changes.
			if (vetoChange(this._messages, message, "messages"))
				return ;
			if (_messages == UndefinedSequence)
			// pour eviter double modifications
				getMessages();
			// A null message still goes through Insert; only the back-reference call below is
			// skipped for it.
			_messages.Insert(message);
			if (message != null)
				message.setInteraction(this);
			// Adding to an interaction that has no tool counterpart creates one first. Then, if a
			// tool object exists, the message is added to it as well.
			if (_toolObject == null)
				MFactory.createInteractionInTool(this);
			if (this._toolObject != null)
				MFactory.addMessageInTool(this, message);
		}

		/// <summary> Removes an action from the set of actions that occur in the interaction.
		/// 
		/// </summary>
		/// <param name="message">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  removeMessage(IMessage  message)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeMessage");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeMessage");
			if (_ambiguityEnabled && getAmbiguity("_messages") != null)
				throw new AmbiguityException("messages", getAmbiguity("_messages"));
			if (_monitorEnabled)
				this.monitor("removeMessage", "messages", _messages);
			// Here the arguments are passed as element then collection, the reverse of addMessage.
			if (vetoChange(message, this._messages, "messages"))
				return ;
			if (_messages == UndefinedSequence)
			// pour eviter double modifications
				getMessages();
			// The message is removed from the sequence before its back-reference is cleared.
			_messages.Remove(message);
			// The message's interaction is cleared only while it still points at this object, so a
			// message already moved to another interaction keeps its new owner. The cast requires
			// the concrete MMessage type.
			if (message != null && ((MMessage) message)._interaction == this)
				message.setInteraction(null);
			if (_toolObject == null)
				MFactory.createInteractionInTool(this);
			if (this._toolObject != null)
				MFactory.removeMessageInTool(this, message);
		}
		
		// ---------------------------
		// --  Facet "instances" --
		// --        (table "0") --
		// ---------------------------
		
		/// <summary> Gets set of instance roles that participate in this interaction.
		/// 
		/// </summary>
		/// <returns> 
		/// </returns>
		public virtual ValdeLor.Collections.Set  getInstances()
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getInstances");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getInstances");
			if (_ambiguityEnabled && getAmbiguity("_instances") != null)
				throw new AmbiguityException("instances", getAmbiguity("_instances"));
			if (_monitorEnabled)
				this.monitor("getInstances", "instances", _instances);
			if (_instances != UndefinedSet)
				return _instances;
			// An empty set is stored before setInstances is called so the load does not recurse,
			// as in getMessages.
			_instances = MFactory.newSet();
			if (this._toolObject != null)
				this.setInstances(MFactory.getInstancesFromTool(this, this._instances));
			return _instances;
		}

		/// <summary> Sets set of instance roles that participate in this interaction.
		/// 
		/// </summary>
		/// <param name="instances">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  setInstances(ValdeLor.Collections.Set  instances)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setInstances");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setInstances");
			if (_ambiguityEnabled && getAmbiguity("_instances") != null)
				throw new AmbiguityException("instances", getAmbiguity("_instances"));
			if (_monitorEnabled)
				this.monitor("setInstances", "instances", _instances);
			if (_instances == UndefinedSet)
			// pour eviter double modifications
				getInstances();
			// Null counts as an empty set, so passing null removes all instances.
			if (instances == null)
				instances = MFactory.newSet();
			// Unlike setMessages, instances are updated by difference. Members not in the new set
			// are removed, then members not yet present are added, and members in both receive no
			// calls.
			ValdeLor.Collections.Set u = _instances.Minus(instances) ;
			ValdeLor.Collections.Iterator ValdeLoriter3 = ((ValdeLor.Collections.Collection) u).Iterator();
			while (ValdeLoriter3.hasNext())
				removeInstance(((IInstance) ValdeLoriter3.next()));
			// This difference is taken after the removals. Example: current {A, B}, new {B, C}:
			// first {A} is removed, then {B, C} minus {B} gives {C}, which is added, and B is
			// never touched.
			ValdeLor.Collections.Set o = instances.Minus(_instances) ;
			ValdeLor.Collections.Iterator ValdeLoriter4 = ((ValdeLor.Collections.Collection) o).Iterator();
			while (ValdeLoriter4.hasNext())
				addInstance(((IInstance) ValdeLoriter4.next()));
		}

		/// <summary> Adds an instance to the set of instance roles participating in the interaction.
		/// 
		/// </summary>
		/// <param name="instance">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  addInstance(IInstance  instance)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addInstance");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addInstance");
			if (_ambiguityEnabled && getAmbiguity("_instances") != null)
				throw new AmbiguityException("instances", getAmbiguity("_instances"));
			if (_monitorEnabled)
				this.monitor("addInstance", "instances", _instances);
			if (vetoChange(this._instances, instance, "instances"))
				return ;
			if (_instances == UndefinedSet)
			// pour eviter double modifications
				getInstances();
			// The instance is inserted into the set before its interaction is set to this object;
			// a null instance is still inserted.
			_instances.Insert(instance);
			if (instance != null)
				instance.setInteraction(this);
			if (_toolObject == null)
				MFactory.createInteractionInTool(this);
			if (this._toolObject != null)
				MFactory.addInstanceInTool(this, instance);
		}

		/// <summary> Removes an instance from the set of instance roles participating in the interaction.
		/// 
		/// </summary>
		/// <param name="instance">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  removeInstance(IInstance  instance)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeInstance");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeInstance");
			if (_ambiguityEnabled && getAmbiguity("_instances") != null)
				throw new AmbiguityException("instances", getAmbiguity("_instances"));
			if (_monitorEnabled)
				this.monitor("removeInstance", "instances", _instances);
			if (vetoChange(instance, this._instances, "instances"))
				return ;
			if (_instances == UndefinedSet)
			// pour eviter double modifications
				getInstances();
			_instances.Remove(instance);
			// The back-reference is cleared only when the instance still points here. The cast
			// requires the concrete MInstance type.
			if (instance != null && ((MInstance) instance)._interaction == this)
				instance.setInteraction(null);
			if (_toolObject == null)
				MFactory.createInteractionInTool(this);
			if (this._toolObject != null)
				MFactory.removeInstanceInTool(this, instance);
		}
		
		// ---------------------------
		// --  Facet "links" --
		// --        (table "0") --
		// ---------------------------
		
		/// <summary> Gets set of links connecting instance roles.
		/// 
		/// </summary>
		/// <returns> 
		/// </returns>
		public virtual ValdeLor.Collections.Set  getLinks()
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getLinks");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getLinks");
			if (_ambiguityEnabled && getAmbiguity("_links") != null)
				throw new AmbiguityException("links", getAmbiguity("_links"));
			if (_monitorEnabled)
				this.monitor("getLinks", "links", _links);
			if (_links != UndefinedSet)
				return _links;
			// An empty set is stored first so setLinks does not reload, then the tool's links are
			// merged in through addLink.
			_links = MFactory.newSet();
			if (this._toolObject != null)
				this.setLinks(MFactory.getLinksFromTool(this, this._links));
			return _links;
		}

		/// <summary> Sets set of links connecting instance roles.
		/// 
		/// </summary>
		/// <param name="links">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  setLinks(ValdeLor.Collections.Set  links)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setLinks");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setLinks");
			if (_ambiguityEnabled && getAmbiguity("_links") != null)
				throw new AmbiguityException("links", getAmbiguity("_links"));
			if (_monitorEnabled)
				this.monitor("setLinks", "links", _links);
			if (_links == UndefinedSet)
			// pour eviter double modifications
				getLinks();
			if (links == null)
				links = MFactory.newSet();
			// Same two-step difference as setInstances: links only in the current set go through
			// removeLink, then links only in the new set go through addLink.
			ValdeLor.Collections.Set u = _links.Minus(links) ;
			ValdeLor.Collections.Iterator ValdeLoriter5 = ((ValdeLor.Collections.Collection) u).Iterator();
			while (ValdeLoriter5.hasNext())
				removeLink(((ILink) ValdeLoriter5.next()));
			ValdeLor.Collections.Set o = links.Minus(_links) ;
			ValdeLor.Collections.Iterator ValdeLoriter6 = ((ValdeLor.Collections.Collection) o).Iterator();
			while (ValdeLoriter6.hasNext())
				addLink(((ILink) ValdeLoriter6.next()));
		}

		/// <summary> Adds a link connecting instance roles to the set of links made by this collaboration.
		/// 
		/// </summary>
		/// <param name="link">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  addLink(ILink  link)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addLink");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addLink");
			if (_ambiguityEnabled && getAmbiguity("_links") != null)
				throw new AmbiguityException("links", getAmbiguity("_links"));
			if (_monitorEnabled)
				this.monitor("addLink", "links", _links);
			if (vetoChange(this._links, link, "links"))
				return ;
			if (_links == UndefinedSet)
			// pour eviter double modifications
				getLinks();
			_links.Insert(link);
			// addLink and MLink.setInteraction call each other. The link assigns its own field
			// before calling addLink, so a nested call from the link already finds this
			// interaction stored there.
			if (link != null)
				link.setInteraction(this);
			if (_toolObject == null)
				MFactory.createInteractionInTool(this);
			if (this._toolObject != null)
				MFactory.addLinkInTool(this, link);
		}

		/// <summary> Removes a link connecting instance roles to the set of link made by this collaboration.
		/// 
		/// </summary>
		/// <param name="link">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  removeLink(ILink  link)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeLink");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeLink");
			if (_ambiguityEnabled && getAmbiguity("_links") != null)
				throw new AmbiguityException("links", getAmbiguity("_links"));
			if (_monitorEnabled)
				this.monitor("removeLink", "links", _links);
			if (vetoChange(link, this._links, "links"))
				return ;
			if (_links == UndefinedSet)
			// pour eviter double modifications
				getLinks();
			_links.Remove(link);
			// When the link still names this interaction, calling setInteraction(null) on it calls
			// removeLink here again. By then the link's field is null, so that nested call does
			// not clear it a second time.
			if (link != null && ((MLink) link)._interaction == this)
				link.setInteraction(null);
			if (_toolObject == null)
				MFactory.createInteractionInTool(this);
			if (this._toolObject != null)
				MFactory.removeLinkInTool(this, link);
		}
	}
}
