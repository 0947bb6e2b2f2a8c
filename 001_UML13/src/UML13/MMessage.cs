/*
 * Keeps the links of one message element (connection, receiver, interaction, successors,
 * predecessors, activator, activated messages, action and sender) and loads each one from the tool
 * object through MFactory the first time it is read. Every accessor runs the same guards in order:
 * the debug security check, the deletion check, the ambiguity check, then an optional monitor
 * call. Setters ask vetoChange first, load an undefined old value, store the new one, update the
 * partner object's opposite link, and then write the change to the tool, creating the tool-side
 * message if none exists. Set-valued links are replaced by diffing old against new and sending
 * each element through the single add or remove method.
 */
namespace UML13 {
  using com.ms.vjsharp.cor;

  /// <summary>
  /// ***** Automatically generated class *****.
  /// </summary>

  [JavaInterfaces("1;UML13/IMessage;")]
  public class MMessage : MModelElement, IMessage {
    /// <summary>
    /// Holds the association role this message travels over, or MBase.UndefinedAssociationRole
    /// until the first read has looked it up; after that lookup, null means no role.
    /// </summary>
    public IAssociationRole _communicationConnection;
    /// <summary>
    /// Receiving classifier role, whose incoming-message list setReceiver keeps in step with this
    /// field; it starts as the undefined marker like every single-valued link here.
    /// </summary>
    public IClassifierRole _receiver;
    /// <summary>
    /// Owning interaction, or the undefined marker before the first read; setInteraction registers
    /// this message with the interaction through addMessage.
    /// </summary>
    public IInteraction _interaction;
    
    /// <summary>
    /// **** Automatically generated field ****
    /// </summary>
    public ValdeLor.Collections.Set _successors;
    
    /// <summary>
    /// **** Automatically generated field ****
    /// </summary>
    public ValdeLor.Collections.Set _predecessors;
    /// <summary>
    /// Message that activated this one; it is the opposite end of the other message's
    /// _activatedMessages, and setActivator updates both ends.
    /// </summary>
    public IMessage _activator;
    
    /// <summary>
    /// **** Automatically generated field ****
    /// </summary>
    public ValdeLor.Collections.Set _activatedMessages;
    /// <summary>
    /// Action linked to this message; setAction moves this message from the old action's message
    /// list to the new one's.
    /// </summary>
    public IAction _action;
    /// <summary>
    /// Sending classifier role; setSender keeps its outgoing-message list matching this field.
    /// </summary>
    public IClassifierRole _sender;

    /// <summary>
    /// Starts every link at its undefined marker, so the first get of each one goes through the
    /// lookup path instead of returning a value that was never loaded.
    /// </summary>
    public MMessage(string name) : base(name) {
      this._communicationConnection = MBase.UndefinedAssociationRole;
      this._receiver = MBase.UndefinedClassifierRole;
      this._interaction = MBase.UndefinedInteraction;
      this._successors = MBase.UndefinedSet;
      this._predecessors = MBase.UndefinedSet;
      this._activator = MBase.UndefinedMessage;
      this._activatedMessages = MBase.UndefinedSet;
      this._action = MBase.UndefinedAction;
      this._sender = MBase.UndefinedClassifierRole;
    }
    /// <summary>
    /// Passes the tool-side object to the base constructor; the links start undefined exactly as in
    /// the name constructor.
    /// </summary>
    public MMessage(object toolObject) : base(toolObject) {
      this._communicationConnection = MBase.UndefinedAssociationRole;
      this._receiver = MBase.UndefinedClassifierRole;
      this._interaction = MBase.UndefinedInteraction;
      this._successors = MBase.UndefinedSet;
      this._predecessors = MBase.UndefinedSet;
      this._activator = MBase.UndefinedMessage;
      this._activatedMessages = MBase.UndefinedSet;
      this._action = MBase.UndefinedAction;
      this._sender = MBase.UndefinedClassifierRole;
    }
    /// <summary>
    /// Same initial state as the other constructors, with no name or tool object passed to the
    /// base.
    /// </summary>
    public MMessage() : base() {
      this._communicationConnection = MBase.UndefinedAssociationRole;
      this._receiver = MBase.UndefinedClassifierRole;
      this._interaction = MBase.UndefinedInteraction;
      this._successors = MBase.UndefinedSet;
      this._predecessors = MBase.UndefinedSet;
      this._activator = MBase.UndefinedMessage;
      this._activatedMessages = MBase.UndefinedSet;
      this._action = MBase.UndefinedAction;
      this._sender = MBase.UndefinedClassifierRole;
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual IAssociationRole getCommunicationConnection() {
      // The guards run in a fixed order and each one throws instead of returning: a security error
      // when debug security is on and access is denied, a deletion error once the element is
      // deleted, and an ambiguity error when the field has a recorded ambiguity.
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "getCommunicationConnection");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "getCommunicationConnection");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_communicationConnection") != null)) {
        throw new AmbiguityException("communicationConnection", this.getAmbiguity("_communicationConnection"));
      }
      // Monitoring sees the raw field, which may still be the undefined marker at this point.
      if (MElement._monitorEnabled) {
        this.monitor("getCommunicationConnection", "communicationConnection", this._communicationConnection);
      }
      // Any value other than the marker, including null, counts as already loaded and is returned
      // without contacting the tool.
      if (this._communicationConnection != MBase.UndefinedAssociationRole) {
        return this._communicationConnection;
      } else {
        // Set to null before the tool lookup so that the setter called below sees a defined old
        // value and does not call back into this getter; without a tool object the result simply
        // stays null.
        this._communicationConnection = null;
        if (this._toolObject != null) {
          // The fetched role goes through the full setter, so the role's message list gains this
          // message and the value is written back to the tool as well.
          this.setCommunicationConnection(MFactory.getCommunicationConnectionFromTool(this, this._communicationConnection));
        }            
        return this._communicationConnection;
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual void setCommunicationConnection(IAssociationRole communicationConnection) {
      // Same guard order as the getter; the monitor call records the value held before the change.
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "setCommunicationConnection");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "setCommunicationConnection");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_communicationConnection") != null)) {
        throw new AmbiguityException("communicationConnection", this.getAmbiguity("_communicationConnection"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("setCommunicationConnection", "communicationConnection", this._communicationConnection);
      }

      // A true result from vetoChange cancels the change: the field, the partner objects and the
      // tool all stay as they were.
      if (this.vetoChange(this._communicationConnection, communicationConnection, "communicationConnection")) {
        return;
      } else {
        // Loads the current role first, so that a role known only to the tool is told to drop this
        // message, rather than the marker being treated as the old value.
        if (this._communicationConnection == MBase.UndefinedAssociationRole) {
          this.getCommunicationConnection();
        }
        IAssociationRole oldValue = this._communicationConnection;
        this._communicationConnection = communicationConnection;
        // Back-links keep both ends in step: the old role drops this message and the new one adds
        // it. Null on either side skips that call, so passing null just detaches.
        if (oldValue != null) {
          oldValue.removeMessage(this);
        }
        if (communicationConnection != null) {
          communicationConnection.addMessage(this);
        }
        // A message with no tool-side object gets one created before the value is written; the
        // next test runs after that call, so the write happens only if a tool object now exists.
        if (this._toolObject == null) {
          MFactory.createMessageInTool(this);
        }
        if (this._toolObject != null) {
          MFactory.setCommunicationConnectionInTool(this, this._communicationConnection);
        }
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual IClassifierRole getReceiver() {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "getReceiver");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "getReceiver");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_receiver") != null)) {
        throw new AmbiguityException("receiver", this.getAmbiguity("_receiver"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("getReceiver", "receiver", this._receiver);
      }
      if (this._receiver != MBase.UndefinedClassifierRole) {
        return this._receiver;
      } else {
        // Null before the lookup stops setReceiver from coming back into this getter; the fetched
        // receiver then goes through setReceiver, which adds this message to its incoming messages
        // and writes the value back to the tool.
        this._receiver = null;
        if (this._toolObject != null) {
          this.setReceiver(MFactory.getReceiverFromTool(this, this._receiver));
        }            
        return this._receiver;
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual void setReceiver(IClassifierRole receiver) {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "setReceiver");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "setReceiver");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_receiver") != null)) {
        throw new AmbiguityException("receiver", this.getAmbiguity("_receiver"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("setReceiver", "receiver", this._receiver);
      }

      // A veto leaves the receiver, both classifier roles and the tool untouched.
      if (this.vetoChange(this._receiver, receiver, "receiver")) {
        return;
      } else {
        // Loads first so that a previous receiver known only to the tool loses this message from
        // its incoming list.
        if (this._receiver == MBase.UndefinedClassifierRole) {
          this.getReceiver();
        }
        IClassifierRole oldValue = this._receiver;
        this._receiver = receiver;
        // For example, moving from receiver R1 to R2 calls R1.removeIncomingMessage and then
        // R2.addIncomingMessage; moving to null does only the first.
        if (oldValue != null) {
          oldValue.removeIncomingMessage(this);
        }
        if (receiver != null) {
          receiver.addIncomingMessage(this);
        }
        if (this._toolObject == null) {
          MFactory.createMessageInTool(this);
        }
        if (this._toolObject != null) {
          MFactory.setReceiverInTool(this, this._receiver);
        }
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual IInteraction getInteraction() {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "getInteraction");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "getInteraction");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_interaction") != null)) {
        throw new AmbiguityException("interaction", this.getAmbiguity("_interaction"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("getInteraction", "interaction", this._interaction);
      }
      if (this._interaction != MBase.UndefinedInteraction) {
        return this._interaction;
      } else {
        // Null marks the interaction as loaded before the tool is asked, so setInteraction does
        // not re-enter this method.
        this._interaction = null;
        if (this._toolObject != null) {
          this.setInteraction(MFactory.getInteractionFromTool(this, this._interaction));
        }            
        return this._interaction;
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual void setInteraction(IInteraction interaction) {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "setInteraction");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "setInteraction");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_interaction") != null)) {
        throw new AmbiguityException("interaction", this.getAmbiguity("_interaction"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("setInteraction", "interaction", this._interaction);
      }

      // vetoChange gets the old value first and the new one second, as in the other single-valued
      // setters.
      if (this.vetoChange(this._interaction, interaction, "interaction")) {
        return;
      } else {
        if (this._interaction == MBase.UndefinedInteraction) {
          this.getInteraction();
        }
        IInteraction oldValue = this._interaction;
        this._interaction = interaction;
        // The old interaction forgets this message and the new one records it through addMessage.
        if (oldValue != null) {
          oldValue.removeMessage(this);
        }
        if (interaction != null) {
          interaction.addMessage(this);
        }
        // Tool creation and write follow the other setters: create the tool object when it is
        // missing, then write only if it now exists.
        if (this._toolObject == null) {
          MFactory.createMessageInTool(this);
        }
        if (this._toolObject != null) {
          MFactory.setInteractionInTool(this, this._interaction);
        }
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual ValdeLor.Collections.Set getSuccessors() {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "getSuccessors");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "getSuccessors");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_successors") != null)) {
        throw new AmbiguityException("successors", this.getAmbiguity("_successors"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("getSuccessors", "successors", this._successors);
      }
      // Set-valued links use the UndefinedSet marker; once loaded, the same set object is
      // returned, so callers see later changes made by add and remove.
      if (this._successors != MBase.UndefinedSet) {
        return this._successors;
      } else {
        // An empty set is installed before the lookup so that setSuccessors finds a defined set
        // and diffs against nothing; with no tool object the empty set is the result.
        this._successors = MFactory.newSet();
        if (this._toolObject != null) {
          // The tool's set goes through setSuccessors, so each element is added one at a time by
          // addSuccessor, which also sets the back-link and writes to the tool.
          this.setSuccessors(MFactory.getSuccessorsFromTool(this, this._successors));
        }            
        return this._successors;
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual void setSuccessors(ValdeLor.Collections.Set successors) {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "setSuccessors");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "setSuccessors");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_successors") != null)) {
        throw new AmbiguityException("successors", this.getAmbiguity("_successors"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("setSuccessors", "successors", this._successors);
      }
      // Loads the current successors so the diff below sees everything that is really linked.
      if (this._successors == MBase.UndefinedSet) {
        this.getSuccessors();
      }
      // Null is treated as an empty target set, which removes every current successor.
      if (successors == null) {
        successors = MFactory.newSet();
      }            
      // Removals come first, and additions are then computed from the updated set. Example:
      // current {A, B}, target {B, C}: removed is {A}, so removeSuccessor(A) runs; then {B, C}
      // minus {B} leaves {C}, so addSuccessor(C) runs. The field is never replaced by the passed
      // set.
      ValdeLor.Collections.Set removedValues = this._successors.Minus(successors);
      ValdeLor.Collections.Iterator iter0 = removedValues.Iterator();
      int i0 = 0;
      while (iter0.hasNext()) {
        // Elements are cast to IMessage, so a target holding anything else throws
        // InvalidCastException partway through, after earlier elements have already been changed.
        IElement removedValue = (IElement) iter0.next();
        this.removeSuccessor((IMessage) removedValue);
        i0 = i0 + 1;
      }
      ValdeLor.Collections.Set addedValues = successors.Minus(this._successors);
      ValdeLor.Collections.Iterator iter1 = addedValues.Iterator();
      int i1 = 0;
      while (iter1.hasNext()) {
        IElement addedValue = (IElement) iter1.next();
        this.addSuccessor((IMessage) addedValue);
        i1 = i1 + 1;
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual void addSuccessor(IMessage successor) {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "addSuccessor");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "addSuccessor");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_successors") != null)) {
        throw new AmbiguityException("successors", this.getAmbiguity("_successors"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("addSuccessor", "successors", this._successors);
      }

      // The veto is asked per element, so setSuccessors can apply some changes and skip the vetoed
      // ones.
      if (this.vetoChange(this._successors, successor, "successors")) {
        return;
      } else {
        if (this._successors == MBase.UndefinedSet) {
          this.getSuccessors();
        }

        // Null is inserted into the set like any element but gets no back-link.
        this._successors.Insert(successor);
        if (successor != null) {
          // Asks the new successor to record this message as its predecessor, so the two sets
          // mirror each other.
          successor.addPredecessor(this);
        }
        if (this._toolObject == null) {
          MFactory.createMessageInTool(this);
        }
        // addSuccessorInTool receives only the one added element, not the whole set.
        if (this._toolObject != null) {
          MFactory.addSuccessorInTool(this, successor);
        }
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual void removeSuccessor(IMessage successor) {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "removeSuccessor");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "removeSuccessor");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_successors") != null)) {
        throw new AmbiguityException("successors", this.getAmbiguity("_successors"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("removeSuccessor", "successors", this._successors);
      }

      // Here vetoChange receives the element first and the set second.
      if (this.vetoChange(successor, this._successors, "successors")) {
        return;
      } else {
        if (this._successors == MBase.UndefinedSet) {
          this.getSuccessors();
        }

        // Removes the element from the loaded set, then tells the successor to drop this message
        // from its predecessors.
        this._successors.Remove(successor);
        if (successor != null) {
          successor.removePredecessor(this);
        }
        if (this._toolObject == null) {
          MFactory.createMessageInTool(this);
        }
        if (this._toolObject != null) {
          MFactory.removeSuccessorInTool(this, successor);
        }
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual ValdeLor.Collections.Set getPredecessors() {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "getPredecessors");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "getPredecessors");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_predecessors") != null)) {
        throw new AmbiguityException("predecessors", this.getAmbiguity("_predecessors"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("getPredecessors", "predecessors", this._predecessors);
      }
      if (this._predecessors != MBase.UndefinedSet) {
        return this._predecessors;
      } else {
        // Same loading pattern as getSuccessors: an empty set first, then the tool's set applied
        // through setPredecessors and addPredecessor.
        this._predecessors = MFactory.newSet();
        if (this._toolObject != null) {
          this.setPredecessors(MFactory.getPredecessorsFromTool(this, this._predecessors));
        }            
        return this._predecessors;
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual void setPredecessors(ValdeLor.Collections.Set predecessors) {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "setPredecessors");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "setPredecessors");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_predecessors") != null)) {
        throw new AmbiguityException("predecessors", this.getAmbiguity("_predecessors"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("setPredecessors", "predecessors", this._predecessors);
      }
      if (this._predecessors == MBase.UndefinedSet) {
        this.getPredecessors();
      }
      // A null argument clears all predecessors.
      if (predecessors == null) {
        predecessors = MFactory.newSet();
      }            
      // The diff order matches setSuccessors: remove what the target lacks, then add what the
      // updated set lacks.
      ValdeLor.Collections.Set removedValues = this._predecessors.Minus(predecessors);
      ValdeLor.Collections.Iterator iter0 = removedValues.Iterator();
      int i0 = 0;
      while (iter0.hasNext()) {
        IElement removedValue = (IElement) iter0.next();
        this.removePredecessor((IMessage) removedValue);
        i0 = i0 + 1;
      }
      ValdeLor.Collections.Set addedValues = predecessors.Minus(this._predecessors);
      ValdeLor.Collections.Iterator iter1 = addedValues.Iterator();
      int i1 = 0;
      while (iter1.hasNext()) {
        IElement addedValue = (IElement) iter1.next();
        this.addPredecessor((IMessage) addedValue);
        i1 = i1 + 1;
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual void addPredecessor(IMessage predecessor) {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "addPredecessor");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "addPredecessor");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_predecessors") != null)) {
        throw new AmbiguityException("predecessors", this.getAmbiguity("_predecessors"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("addPredecessor", "predecessors", this._predecessors);
      }

      if (this.vetoChange(this._predecessors, predecessor, "predecessors")) {
        return;
      } else {
        if (this._predecessors == MBase.UndefinedSet) {
          this.getPredecessors();
        }

        // Inserts the element, then the predecessor records this message among its successors
        // through addSuccessor.
        this._predecessors.Insert(predecessor);
        if (predecessor != null) {
          predecessor.addSuccessor(this);
        }
        if (this._toolObject == null) {
          MFactory.createMessageInTool(this);
        }
        if (this._toolObject != null) {
          MFactory.addPredecessorInTool(this, predecessor);
        }
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual void removePredecessor(IMessage predecessor) {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "removePredecessor");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "removePredecessor");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_predecessors") != null)) {
        throw new AmbiguityException("predecessors", this.getAmbiguity("_predecessors"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("removePredecessor", "predecessors", this._predecessors);
      }

      if (this.vetoChange(predecessor, this._predecessors, "predecessors")) {
        return;
      } else {
        if (this._predecessors == MBase.UndefinedSet) {
          this.getPredecessors();
        }

        // The removal mirrors addPredecessor: the predecessor drops this message from its
        // successors.
        this._predecessors.Remove(predecessor);
        if (predecessor != null) {
          predecessor.removeSuccessor(this);
        }
        if (this._toolObject == null) {
          MFactory.createMessageInTool(this);
        }
        if (this._toolObject != null) {
          MFactory.removePredecessorInTool(this, predecessor);
        }
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual IMessage getActivator() {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "getActivator");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "getActivator");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_activator") != null)) {
        throw new AmbiguityException("activator", this.getAmbiguity("_activator"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("getActivator", "activator", this._activator);
      }
      // Null is a valid loaded activator meaning none; only the marker triggers a lookup.
      if (this._activator != MBase.UndefinedMessage) {
        return this._activator;
      } else {
        // Clearing to null first keeps setActivator from calling back into this getter.
        this._activator = null;
        if (this._toolObject != null) {
          this.setActivator(MFactory.getActivatorFromTool(this, this._activator));
        }            
        return this._activator;
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual void setActivator(IMessage activator) {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "setActivator");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "setActivator");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_activator") != null)) {
        throw new AmbiguityException("activator", this.getAmbiguity("_activator"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("setActivator", "activator", this._activator);
      }

      if (this.vetoChange(this._activator, activator, "activator")) {
        return;
      } else {
        // Loading the old activator makes sure it is the one whose activated set loses this
        // message.
        if (this._activator == MBase.UndefinedMessage) {
          this.getActivator();
        }
        IMessage oldValue = this._activator;
        this._activator = activator;
        // The old activator's removeActivatedMessage and the new one's addActivatedMessage keep
        // each activator's set equal to the messages that point at it.
        if (oldValue != null) {
          oldValue.removeActivatedMessage(this);
        }
        if (activator != null) {
          activator.addActivatedMessage(this);
        }
        if (this._toolObject == null) {
          MFactory.createMessageInTool(this);
        }
        if (this._toolObject != null) {
          MFactory.setActivatorInTool(this, this._activator);
        }
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual ValdeLor.Collections.Set getActivatedMessages() {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "getActivatedMessages");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "getActivatedMessages");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_activatedMessages") != null)) {
        throw new AmbiguityException("activatedMessages", this.getAmbiguity("_activatedMessages"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("getActivatedMessages", "activatedMessages", this._activatedMessages);
      }
      if (this._activatedMessages != MBase.UndefinedSet) {
        return this._activatedMessages;
      } else {
        // An empty set is installed first; the tool's set then flows through setActivatedMessages
        // and addActivatedMessage one element at a time.
        this._activatedMessages = MFactory.newSet();
        if (this._toolObject != null) {
          this.setActivatedMessages(MFactory.getActivatedMessagesFromTool(this, this._activatedMessages));
        }            
        return this._activatedMessages;
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual void setActivatedMessages(ValdeLor.Collections.Set activatedMessages) {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "setActivatedMessages");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "setActivatedMessages");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_activatedMessages") != null)) {
        throw new AmbiguityException("activatedMessages", this.getAmbiguity("_activatedMessages"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("setActivatedMessages", "activatedMessages", this._activatedMessages);
      }
      if (this._activatedMessages == MBase.UndefinedSet) {
        this.getActivatedMessages();
      }
      // Null clears every activated message, and removeActivatedMessage then clears each one's
      // activator if it still points here.
      if (activatedMessages == null) {
        activatedMessages = MFactory.newSet();
      }            
      // Example: current {M1}, target {M2}: M1 is removed first, then M2 is added and its
      // activator is set to this message.
      ValdeLor.Collections.Set removedValues = this._activatedMessages.Minus(activatedMessages);
      ValdeLor.Collections.Iterator iter0 = removedValues.Iterator();
      int i0 = 0;
      while (iter0.hasNext()) {
        IElement removedValue = (IElement) iter0.next();
        this.removeActivatedMessage((IMessage) removedValue);
        i0 = i0 + 1;
      }
      ValdeLor.Collections.Set addedValues = activatedMessages.Minus(this._activatedMessages);
      ValdeLor.Collections.Iterator iter1 = addedValues.Iterator();
      int i1 = 0;
      while (iter1.hasNext()) {
        IElement addedValue = (IElement) iter1.next();
        this.addActivatedMessage((IMessage) addedValue);
        i1 = i1 + 1;
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual void addActivatedMessage(IMessage activatedMessage) {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "addActivatedMessage");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "addActivatedMessage");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_activatedMessages") != null)) {
        throw new AmbiguityException("activatedMessages", this.getAmbiguity("_activatedMessages"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("addActivatedMessage", "activatedMessages", this._activatedMessages);
      }

      if (this.vetoChange(this._activatedMessages, activatedMessage, "activatedMessages")) {
        return;
      } else {
        if (this._activatedMessages == MBase.UndefinedSet) {
          this.getActivatedMessages();
        }

        // Setting this message as the child's activator also takes the child out of its previous
        // activator's set, through setActivator.
        this._activatedMessages.Insert(activatedMessage);
        if (activatedMessage != null) {
          activatedMessage.setActivator(this);
        }
        if (this._toolObject == null) {
          MFactory.createMessageInTool(this);
        }
        if (this._toolObject != null) {
          MFactory.addActivatedMessageInTool(this, activatedMessage);
        }
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual void removeActivatedMessage(IMessage activatedMessage) {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "removeActivatedMessage");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "removeActivatedMessage");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_activatedMessages") != null)) {
        throw new AmbiguityException("activatedMessages", this.getAmbiguity("_activatedMessages"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("removeActivatedMessage", "activatedMessages", this._activatedMessages);
      }

      if (this.vetoChange(activatedMessage, this._activatedMessages, "activatedMessages")) {
        return;
      } else {
        if (this._activatedMessages == MBase.UndefinedSet) {
          this.getActivatedMessages();
        }

        this._activatedMessages.Remove(activatedMessage);
        if (activatedMessage != null) {
          // Reads the child's field directly after casting to MMessage, so the argument must be an
          // MMessage. The activator is cleared only if it still points here, so a child already
          // moved to another activator keeps that link.
          if (((MMessage)activatedMessage)._activator == this) {
            activatedMessage.setActivator(null);
          }
        }
        if (this._toolObject == null) {
          MFactory.createMessageInTool(this);
        }
        if (this._toolObject != null) {
          MFactory.removeActivatedMessageInTool(this, activatedMessage);
        }
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual IAction getAction() {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "getAction");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "getAction");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_action") != null)) {
        throw new AmbiguityException("action", this.getAmbiguity("_action"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("getAction", "action", this._action);
      }
      // Loaded values, null included, are returned as they are.
      if (this._action != MBase.UndefinedAction) {
        return this._action;
      } else {
        // Null before the lookup stops setAction from re-entering getAction.
        this._action = null;
        if (this._toolObject != null) {
          this.setAction(MFactory.getActionFromTool(this, this._action));
        }            
        return this._action;
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual void setAction(IAction action) {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "setAction");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "setAction");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_action") != null)) {
        throw new AmbiguityException("action", this.getAmbiguity("_action"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("setAction", "action", this._action);
      }

      // A veto leaves the action, both action objects and the tool unchanged.
      if (this.vetoChange(this._action, action, "action")) {
        return;
      } else {
        // Loads first so that an action known only to the tool is the one that drops this message.
        if (this._action == MBase.UndefinedAction) {
          this.getAction();
        }
        IAction oldValue = this._action;
        this._action = action;
        // The old action drops this message and the new one adds it; null on either side skips
        // that side.
        if (oldValue != null) {
          oldValue.removeMessage(this);
        }
        if (action != null) {
          action.addMessage(this);
        }
        if (this._toolObject == null) {
          MFactory.createMessageInTool(this);
        }
        if (this._toolObject != null) {
          MFactory.setActionInTool(this, this._action);
        }
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual IClassifierRole getSender() {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "getSender");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "getSender");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_sender") != null)) {
        throw new AmbiguityException("sender", this.getAmbiguity("_sender"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("getSender", "sender", this._sender);
      }
      if (this._sender != MBase.UndefinedClassifierRole) {
        return this._sender;
      } else {
        // Same loading as the other single links: null first to stop re-entry, then the fetched
        // sender is applied through setSender.
        this._sender = null;
        if (this._toolObject != null) {
          this.setSender(MFactory.getSenderFromTool(this, this._sender));
        }            
        return this._sender;
      }
    }
    
    /// <summary>
    /// **** Automatically generated method ****
    /// </summary>
    public virtual void setSender(IClassifierRole sender) {
      if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible()) {
        throw new WinSecurityException(this.GetType().FullName, "setSender");
      }
      if (this._isDeleted) {
        throw new WinDeletionException(this.GetType().FullName, "setSender");
      }
      if ((MElement._ambiguityEnabled) && (this.getAmbiguity("_sender") != null)) {
        throw new AmbiguityException("sender", this.getAmbiguity("_sender"));
      }
      if (MElement._monitorEnabled) {
        this.monitor("setSender", "sender", this._sender);
      }

      if (this.vetoChange(this._sender, sender, "sender")) {
        return;
      } else {
        // Loads first so that a sender known only to the tool loses this message from its outgoing
        // list.
        if (this._sender == MBase.UndefinedClassifierRole) {
          this.getSender();
        }
        IClassifierRole oldValue = this._sender;
        this._sender = sender;
        // The old and new senders' outgoing lists are updated, in the same way setReceiver updates
        // incoming lists.
        if (oldValue != null) {
          oldValue.removeOutgoingMessage(this);
        }
        if (sender != null) {
          sender.addOutgoingMessage(this);
        }
        // As in every setter, the tool-side message is created before the sender is written if it
        // does not exist yet.
        if (this._toolObject == null) {
          MFactory.createMessageInTool(this);
        }
        if (this._toolObject != null) {
          MFactory.setSenderInTool(this, this._sender);
        }
      }
    }
  }
}
