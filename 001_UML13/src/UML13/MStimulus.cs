/*
 * Holds a stimulus's argument sequence and its four single-valued links (sender, receiver,
 * communication link and dispatch action), loading them lazily from a tool model and writing
 * changes back through MFactory. Each field starts at its own MBase sentinel. On first use a
 * getter replaces the sentinel either with an empty value or with what the tool returns. The
 * single-valued getters load by calling their own setter, so a loaded value also passes through
 * vetoChange, the back-reference updates and a write back to the tool. Every public method first
 * runs the shared guard chain and throws on a denied access check, a deleted object or a recorded
 * ambiguity.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using ValdeLor.Collections;

namespace UML13
{
    [JavaInterfaces("1;UML13/IStimulus;")]
    public class MStimulus : MModelElement, IStimulus
    {
        /// <summary>
        /// Ordered arguments. The field holds MBase.UndefinedSequence until getArguments first
        /// runs.
        /// </summary>
        public Sequence _arguments;

        /// <summary>
        /// Sending instance. MBase.UndefinedInstance means not loaded, while null after loading
        /// means there is no sender.
        /// </summary>
        public IInstance _sender;

        /// <summary>
        /// Receiving instance. The same sentinel rule applies, but unlike the sender, setReceiver
        /// maintains no back-reference on the instance.
        /// </summary>
        public IInstance _receiver;

        /// <summary>
        /// Link the stimulus travels over. The field holds MBase.UndefinedLink until loaded, and
        /// setCommunicationLink keeps the link's own stimulus collection in step.
        /// </summary>
        public ILink _communicationLink;

        /// <summary>
        /// Action that dispatches the stimulus. The field holds MBase.UndefinedAction until loaded,
        /// and setDispatchAction keeps the action's stimulus collection in step.
        /// </summary>
        public IAction _dispatchAction;

        /// <summary>
        /// Every constructor puts all five fields at their sentinels, so construction causes no
        /// tool access.
        /// </summary>
        public MStimulus(string name)
            : base(name)
        {
            this._arguments = MBase.UndefinedSequence;
            this._sender = MBase.UndefinedInstance;
            this._receiver = MBase.UndefinedInstance;
            this._communicationLink = MBase.UndefinedLink;
            this._dispatchAction = MBase.UndefinedAction;
        }

        public MStimulus(object toolObject)
            : base(toolObject)
        {
            this._arguments = MBase.UndefinedSequence;
            this._sender = MBase.UndefinedInstance;
            this._receiver = MBase.UndefinedInstance;
            this._communicationLink = MBase.UndefinedLink;
            this._dispatchAction = MBase.UndefinedAction;
        }

        public MStimulus()
        {
            this._arguments = MBase.UndefinedSequence;
            this._sender = MBase.UndefinedInstance;
            this._receiver = MBase.UndefinedInstance;
            this._communicationLink = MBase.UndefinedLink;
            this._dispatchAction = MBase.UndefinedAction;
        }

        public virtual Sequence getArguments()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getArguments");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getArguments");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_arguments") != null)
                throw new AmbiguityException("arguments", this.getAmbiguity("_arguments"));
            if (MElement._monitorEnabled)
                this.monitor("getArguments", "arguments", (object)this._arguments);
            if (this._arguments != MBase.UndefinedSequence)
                return this._arguments;
            // The fresh sequence from MFactory.newSequence is the result when no tool is attached.
            // Otherwise get_ArgumentsFromTool receives it, and its return value becomes the field.
            this._arguments = MFactory.newSequence();
            if (this._toolObject != null)
                this._arguments = MFactory.get_ArgumentsFromTool((IStimulus)this, this._arguments);
            return this._arguments;
        }

        public virtual void addArgument(IInstance argument)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addArgument");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addArgument");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_arguments") != null)
                throw new AmbiguityException("arguments", this.getAmbiguity("_arguments"));
            if (MElement._monitorEnabled)
                this.monitor("addArgument", "arguments", (object)this._arguments);
            // A veto leaves the sequence, the argument instance and the tool unchanged.
            if (this.vetoChange(this._arguments, argument, "arguments"))
                return;
            // Loading before Insert keeps the argument out of the shared UndefinedSequence;
            // otherwise a later load would replace the field and the insert would be lost.
            if (this._arguments == MBase.UndefinedSequence)
                this.getArguments();
            this._arguments.Insert(argument);
            // Tells the instance, through addArgumentStimulus, that it is now an argument of this
            // stimulus.
            if (argument != null)
                argument.addArgumentStimulus(this);
            if (this._toolObject == null)
                MFactory.createStimulusInTool(this);
            if (this._toolObject != null)
                MFactory.addArgumentInTool((IStimulus)this, argument);
        }

        public virtual void removeArgument(IInstance argument)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeArgument");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeArgument");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_arguments") != null)
                throw new AmbiguityException("arguments", this.getAmbiguity("_arguments"));
            if (MElement._monitorEnabled)
                this.monitor("removeArgument", "arguments", (object)this._arguments);
            // Instance first and sequence second, the reverse of the order used in addArgument.
            if (this.vetoChange(argument, this._arguments, "arguments"))
                return;
            if (this._arguments == MBase.UndefinedSequence)
                this.getArguments();
            this._arguments.Remove(argument);
            // Unlike the removals in MStereotype, this drops the back-reference for any non-null
            // argument without first checking what the instance refers to.
            if (argument != null)
                argument.removeArgumentStimulus(this);
            if (this._toolObject == null)
                MFactory.createStimulusInTool(this);
            if (this._toolObject != null)
                MFactory.removeArgumentInTool((IStimulus)this, argument);
        }

        public virtual IInstance getSender()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getSender");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getSender");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_sender") != null)
                throw new AmbiguityException("sender", this.getAmbiguity("_sender"));
            if (MElement._monitorEnabled)
                this.monitor("getSender", "sender", (object)this._sender);
            if (this._sender != MBase.UndefinedInstance)
                return this._sender;
            // Storing null before the nested setSender call prevents recursion, because setSender
            // calls getSender only while the field is UndefinedInstance. Trace with a tool
            // attached: the field becomes null, the tool returns instance X, setSender(X)
            // registers this stimulus with X through addStimulus and writes X back with
            // setSenderInTool, and getSender returns X. If the change is vetoed, the result stays
            // null.
            this._sender = (IInstance)null;
            if (this._toolObject != null)
                this.setSender(MFactory.getSenderFromTool((IStimulus)this, this._sender));
            return this._sender;
        }

        public virtual void setSender(IInstance sender)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setSender");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setSender");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_sender") != null)
                throw new AmbiguityException("sender", this.getAmbiguity("_sender"));
            if (MElement._monitorEnabled)
                this.monitor("setSender", "sender", (object)this._sender);
            // The veto compares against the raw field, which is still the sentinel if no getter
            // has run yet. Both values are cast to IElement for the shared hook.
            if (this.vetoChange((IElement)this._sender, (IElement)sender, "sender"))
                return;
            // Loading first makes oldSender below the real previous instance rather than the
            // sentinel, so that instance's stimulus list can be cleaned up.
            if (this._sender == MBase.UndefinedInstance)
                this.getSender();
            IInstance oldSender = this._sender;
            // The field changes before either instance is notified, so any read of the sender
            // during those calls sees the new value. Passing the current sender again removes this
            // stimulus from it and then adds it back.
            this._sender = sender;
            if (oldSender != null)
                oldSender.removeStimulus(this);
            if (sender != null)
                sender.addStimulus(this);
            if (this._toolObject == null)
                MFactory.createStimulusInTool(this);
            if (this._toolObject != null)
                MFactory.setSenderInTool((IStimulus)this, this._sender);
        }

        public virtual IInstance getReceiver()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getReceiver");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getReceiver");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_receiver") != null)
                throw new AmbiguityException("receiver", this.getAmbiguity("_receiver"));
            if (MElement._monitorEnabled)
                this.monitor("getReceiver", "receiver", (object)this._receiver);
            if (this._receiver != MBase.UndefinedInstance)
                return this._receiver;
            // As in getSender, storing null first keeps the nested setReceiver call from loading
            // again.
            this._receiver = (IInstance)null;
            if (this._toolObject != null)
                this.setReceiver(MFactory.getReceiverFromTool((IStimulus)this, this._receiver));
            return this._receiver;
        }

        public virtual void setReceiver(IInstance receiver)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setReceiver");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setReceiver");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_receiver") != null)
                throw new AmbiguityException("receiver", this.getAmbiguity("_receiver"));
            if (MElement._monitorEnabled)
                this.monitor("setReceiver", "receiver", (object)this._receiver);
            if (this.vetoChange((IElement)this._receiver, (IElement)receiver, "receiver"))
                return;
            if (this._receiver == MBase.UndefinedInstance)
                this.getReceiver();
            // Only this field changes. No instance is told about the new or old receiver.
            this._receiver = receiver;
            if (this._toolObject == null)
                MFactory.createStimulusInTool(this);
            if (this._toolObject != null)
                MFactory.setReceiverInTool((IStimulus)this, this._receiver);
        }

        public virtual ILink getCommunicationLink()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getCommunicationLink");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getCommunicationLink");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_communicationLink") != null)
                throw new AmbiguityException("communicationLink", this.getAmbiguity("_communicationLink"));
            if (MElement._monitorEnabled)
                this.monitor("getCommunicationLink", "communicationLink", (object)this._communicationLink);
            if (this._communicationLink != MBase.UndefinedLink)
                return this._communicationLink;
            // Same load-through-setter pattern as getSender, using getCommunicationLinkFromTool.
            this._communicationLink = (ILink)null;
            if (this._toolObject != null)
                this.setCommunicationLink(MFactory.getCommunicationLinkFromTool((IStimulus)this, this._communicationLink));
            return this._communicationLink;
        }

        public virtual void setCommunicationLink(ILink communicationLink)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setCommunicationLink");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setCommunicationLink");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_communicationLink") != null)
                throw new AmbiguityException("communicationLink", this.getAmbiguity("_communicationLink"));
            if (MElement._monitorEnabled)
                this.monitor("setCommunicationLink", "communicationLink", (object)this._communicationLink);
            if (this.vetoChange((IElement)this._communicationLink, (IElement)communicationLink, "communicationLink"))
                return;
            if (this._communicationLink == MBase.UndefinedLink)
                this.getCommunicationLink();
            ILink oldCommunicationLink = this._communicationLink;
            // The old link loses this stimulus and then the new link gains it. A null on either
            // side is skipped, so setCommunicationLink(null) only detaches.
            this._communicationLink = communicationLink;
            if (oldCommunicationLink != null)
                oldCommunicationLink.removeStimulus(this);
            if (communicationLink != null)
                communicationLink.addStimulus(this);
            if (this._toolObject == null)
                MFactory.createStimulusInTool(this);
            if (this._toolObject != null)
                MFactory.setCommunicationLinkInTool((IStimulus)this, this._communicationLink);
        }

        public virtual IAction getDispatchAction()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getDispatchAction");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getDispatchAction");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_dispatchAction") != null)
                throw new AmbiguityException("dispatchAction", this.getAmbiguity("_dispatchAction"));
            if (MElement._monitorEnabled)
                this.monitor("getDispatchAction", "dispatchAction", (object)this._dispatchAction);
            if (this._dispatchAction != MBase.UndefinedAction)
                return this._dispatchAction;
            // Same load-through-setter pattern, using getDispatchActionFromTool. Storing null
            // first prevents recursion.
            this._dispatchAction = (IAction)null;
            if (this._toolObject != null)
                this.setDispatchAction(MFactory.getDispatchActionFromTool((IStimulus)this, this._dispatchAction));
            return this._dispatchAction;
        }

        public virtual void setDispatchAction(IAction dispatchAction)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setDispatchAction");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setDispatchAction");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_dispatchAction") != null)
                throw new AmbiguityException("dispatchAction", this.getAmbiguity("_dispatchAction"));
            if (MElement._monitorEnabled)
                this.monitor("setDispatchAction", "dispatchAction", (object)this._dispatchAction);
            if (this.vetoChange((IElement)this._dispatchAction, (IElement)dispatchAction, "dispatchAction"))
                return;
            if (this._dispatchAction == MBase.UndefinedAction)
                this.getDispatchAction();
            IAction oldDispatchAction = this._dispatchAction;
            // Mirrors setCommunicationLink: the old action drops this stimulus, the new one adds
            // it, and nulls are skipped.
            this._dispatchAction = dispatchAction;
            if (oldDispatchAction != null)
                oldDispatchAction.removeStimulus(this);
            if (dispatchAction != null)
                dispatchAction.addStimulus(this);
            // createStimulusInTool runs only when no tool object is attached. The write below
            // still depends on whether that call left one attached.
            if (this._toolObject == null)
                MFactory.createStimulusInTool(this);
            if (this._toolObject != null)
                MFactory.setDispatchActionInTool((IStimulus)this, this._dispatchAction);
        }
    }
}
