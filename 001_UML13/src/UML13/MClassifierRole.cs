/*
 * Holds the six associations of a classifier role (multiplicity, base classifier, incoming and
 * outgoing messages, available contents and available features) and loads each one lazily from a
 * backing tool object through MFactory. MBase's "Undefined" sentinels mark a field that has not
 * been loaded yet. Every public method first runs the same guard chain: debug security check,
 * deletion check, ambiguity check, then optional monitoring. Add, remove and set methods keep the
 * far end of each association in step (a message's receiver or sender, the classifier roles of
 * model elements, features and the base classifier). They then push the change to the tool, first
 * creating the tool counterpart when the role has none. Collection setters work only through the
 * single-element add and remove methods, so every element takes the same back-link and tool-sync
 * path.
 */
namespace UML13 {
    using System;
    using static UML13.MBase;
    using System.Windows.Forms;
    using ValdeLor.Collections;
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;

    [JavaInterfaces("1;UML13/IClassifierRole;")]
    public class MClassifierRole : MClassifier, IClassifierRole {


        /// <summary>
        /// Stays at MBase.UndefinedMultiplicity until the first read. After that it is either null
        /// or the value from the tool, so null here means "loaded, none".
        /// </summary>
        public IMultiplicity _multiplicity;
        /// <summary>
        /// Ordered sequence of messages whose receiver is this role. addIncomingMessage sets the
        /// receiver, and it stays at MBase.UndefinedSequence until first read.
        /// </summary>
        public Sequence _incomingMessages;
        /// <summary>
        /// Model elements that have been told about this role through addClassifierRole. The field
        /// keeps MBase.UndefinedSet until it is loaded.
        /// </summary>
        public Set _availableContentss;
        /// <summary>
        /// Features linked back to this role through addClassifierRole. Like the other collections,
        /// it starts at the MBase.UndefinedSet sentinel.
        /// </summary>
        public Set _availableFeatures;
        /// <summary>
        /// Classifier this role is based on. It starts at MBase.UndefinedClassifier, and after
        /// loading null means the role has no base.
        /// </summary>
        public IClassifier _base;
        /// <summary>
        /// Ordered sequence of messages whose sender is this role. It is filled lazily like
        /// _incomingMessages.
        /// </summary>
        public Sequence _outgoingMessages;

        /// <summary>
        /// Hands the tool object to the base class and sets all six fields to their sentinels, so
        /// the first read of each one asks the tool.
        /// </summary>
        public MClassifierRole(Object toolObject) : base(toolObject)
        {
            _multiplicity = MBase.UndefinedMultiplicity;
            _incomingMessages = MBase.UndefinedSequence;
            _availableContentss = MBase.UndefinedSet;
            _availableFeatures = MBase.UndefinedSet;
            _base = MBase.UndefinedClassifier;
            _outgoingMessages = MBase.UndefinedSequence;
        }

        /// <summary>
        /// Sets the same sentinel state as the other constructors. Whether a tool object exists
        /// afterwards depends on the base constructor.
        /// </summary>
        public MClassifierRole() 
        {
            _multiplicity = MBase.UndefinedMultiplicity;
            _incomingMessages = MBase.UndefinedSequence;
            _availableContentss = MBase.UndefinedSet;
            _availableFeatures = MBase.UndefinedSet;
            _base = MBase.UndefinedClassifier;
            _outgoingMessages = MBase.UndefinedSequence;
        }

        /// <summary>
        /// Passes the name to the base class. The six fields start unloaded, exactly as in the
        /// other constructors.
        /// </summary>
        public MClassifierRole(String name) : base(name)
        {
            _multiplicity = MBase.UndefinedMultiplicity;
            _incomingMessages = MBase.UndefinedSequence;
            _availableContentss = MBase.UndefinedSet;
            _availableFeatures = MBase.UndefinedSet;
            _base = MBase.UndefinedClassifier;
            _outgoingMessages = MBase.UndefinedSequence;
        }


        /// <summary>
        /// Lazy getter. It returns the cached value once loaded, and otherwise asks the tool and
        /// stores the answer through setMultiplicity. With no tool object the result is null, and
        /// later calls return that null without asking again.
        /// </summary>
        public virtual IMultiplicity getMultiplicity() {
            // The security check runs only while debug security is enabled. With it disabled,
            // accessibility is never consulted.
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getMultiplicity");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getMultiplicity");
            // Ambiguity is looked up under the field name, underscore included. Any recorded
            // ambiguity blocks the read entirely.
            if (_ambiguityEnabled && getAmbiguity("_multiplicity") != null) 
                throw new AmbiguityException("multiplicity", getAmbiguity("_multiplicity"));
            if (_monitorEnabled) 
                monitor("getMultiplicity", "multiplicity", _multiplicity);
            // A null stored by an earlier load is not the sentinel, so a role without multiplicity
            // is not reloaded on every call.
            if (_multiplicity != MBase.UndefinedMultiplicity) 
                return _multiplicity;
            // Clearing the sentinel first matters for the next step. When setMultiplicity checks
            // for the sentinel, it finds none and does not call back into this getter, which would
            // otherwise recurse.
            _multiplicity = null;
            if (_toolObject != null) 
                setMultiplicity(MFactory.getMultiplicityFromTool((IClassifierRole)this, _multiplicity));
            return _multiplicity;
        }
        
        
        /// <summary>
        /// Replaces the multiplicity after loading the current one, unless vetoChange objects. The
        /// previous object is disposed, so the role owns the multiplicity it holds.
        /// </summary>
        public virtual void setMultiplicity(IMultiplicity multiplicity) {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setMultiplicity");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setMultiplicity");
            if (_ambiguityEnabled && getAmbiguity("_multiplicity") != null) 
                throw new AmbiguityException("multiplicity", getAmbiguity("_multiplicity"));
            if (_monitorEnabled) 
                monitor("setMultiplicity", "multiplicity", _multiplicity);
            // The current value is loaded before the veto check and the dispose. Both therefore
            // see the real old value instead of the sentinel.
            if (_multiplicity == MBase.UndefinedMultiplicity) 
                getMultiplicity();
            // A veto ends the call silently, leaving the old value in place and undisposed.
            if (vetoChange(_multiplicity, multiplicity, "multiplicity")) 
                return;
            if (_multiplicity != null) 
                _multiplicity.dispose();
            _multiplicity = multiplicity;
        }
        

        /// <summary>
        /// Lazy getter for the ordered incoming messages. With no tool object it leaves an empty
        /// sequence, and later calls return that same sequence.
        /// </summary>
        public virtual Sequence getIncomingMessages() {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getIncomingMessages");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getIncomingMessages");
            if (_ambiguityEnabled && getAmbiguity("_incomingMessages") != null) 
                throw new AmbiguityException("incomingMessages", getAmbiguity("_incomingMessages"));
            if (_monitorEnabled) 
                monitor("getIncomingMessages", "incomingMessages", _incomingMessages);
            if (_incomingMessages != MBase.UndefinedSequence) 
                return (Sequence)_incomingMessages;
            // Storing an empty sequence before the tool call replaces the sentinel.
            // setIncomingMessages, called next, then skips its own load step instead of
            // re-entering this getter.
            _incomingMessages = MFactory.newSequence();
            if (_toolObject != null) 
                setIncomingMessages(MFactory.getIncomingMessagesFromTool(this, (Sequence)_incomingMessages));
            return (Sequence)_incomingMessages;
        }
        
        
        /// <summary>
        /// Replaces the whole sequence. Null counts as empty, and a sequence equal to the current
        /// one changes nothing. Otherwise every current message is removed and every new one added
        /// in the given order. Example: current [a, b] and new [b, c] removes a and b, then adds b
        /// and c. So b briefly has its receiver cleared and set again, and the tool sees a remove
        /// and an add for it.
        /// </summary>
        public virtual void setIncomingMessages(Sequence incomingMessages) {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setIncomingMessages");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setIncomingMessages");
            if (_ambiguityEnabled && getAmbiguity("_incomingMessages") != null) 
                throw new AmbiguityException("incomingMessages", getAmbiguity("_incomingMessages"));
            if (_monitorEnabled) 
                monitor("setIncomingMessages", "incomingMessages", _incomingMessages);
            if (_incomingMessages == MBase.UndefinedSequence) 
                getIncomingMessages();
            if (incomingMessages == null) 
                incomingMessages = MFactory.newSequence();
            if(((Sequence)_incomingMessages).Equals(incomingMessages)) 
                return;
            // Removal walks the set form of the current sequence, so a message listed twice
            // triggers one removeIncomingMessage call.
            Iterator e0 = ((Collection)((Sequence)_incomingMessages).ToSet()).Iterator();
            int k0 = 0;
            for(;e0.hasNext();k0++) 
                removeIncomingMessage((IMessage)e0.next());
            // Adding walks the caller's sequence, not a set, so duplicates in it are each
            // inserted.
            Iterator l0 = ((Collection)incomingMessages).Iterator();
            int m0 = 0;
            for(;l0.hasNext();m0++) 
                addIncomingMessage((IMessage)l0.next());
        }
        
        
        /// <summary>
        /// Appends a message and makes this role its receiver. It then reports the addition to the
        /// tool. vetoChange is consulted before the lazy load, so it may receive the sentinel as
        /// the current collection.
        /// </summary>
        public virtual void addIncomingMessage(IMessage incomingMessage) {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addIncomingMessage");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addIncomingMessage");
            if (_ambiguityEnabled && getAmbiguity("_incomingMessages") != null) 
                throw new AmbiguityException("incomingMessages", getAmbiguity("_incomingMessages"));
            if (_monitorEnabled) 
                monitor("addIncomingMessage", "incomingMessages", _incomingMessages);
            if (vetoChange(_incomingMessages, incomingMessage, "incomingMessages")) 
                return;
            if (_incomingMessages == MBase.UndefinedSequence) 
                getIncomingMessages();
            ((Collection)_incomingMessages).Insert(incomingMessage);
            if (incomingMessage != null) 
                ((IMessage)incomingMessage).setReceiver(this);
            // The first change to a role without a tool object creates its tool counterpart. Once
            // creation has set _toolObject, the next check passes and the addition is sent.
            if (_toolObject == null) 
                MFactory.createClassifierRoleInTool(this);
            if (_toolObject != null) 
                MFactory.addIncomingMessageInTool(this, incomingMessage);
        }
        
        
        /// <summary>
        /// Removes a message and clears its receiver, then reports the removal to the tool.
        /// vetoChange takes its first two arguments in the reverse order from the add methods.
        /// </summary>
        public virtual void removeIncomingMessage(IMessage incomingMessage) {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeIncomingMessage");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeIncomingMessage");
            if (_ambiguityEnabled && getAmbiguity("_incomingMessages") != null) 
                throw new AmbiguityException("incomingMessages", getAmbiguity("_incomingMessages"));
            if (_monitorEnabled) 
                monitor("removeIncomingMessage", "incomingMessages", _incomingMessages);
            if (vetoChange(incomingMessage, _incomingMessages, "incomingMessages")) 
                return;
            if (_incomingMessages == MBase.UndefinedSequence) 
                getIncomingMessages();
            ((Collection)_incomingMessages).Remove(incomingMessage);
            // The receiver is cleared only while it still points at this role, so a message that
            // already belongs to another role keeps it. The cast requires the message to be an
            // MMessage; any other IMessage implementation throws InvalidCastException here.
            if (incomingMessage != null && ((MMessage)incomingMessage)._receiver == this) 
                ((IMessage)incomingMessage).setReceiver(null);
            if (_toolObject == null) 
                MFactory.createClassifierRoleInTool(this);
            if (_toolObject != null) 
                MFactory.removeIncomingMessageInTool(this, incomingMessage);
        }
        

        /// <summary>
        /// Lazy getter for the available contents, filled from the tool through
        /// setAvailableContentss. With no tool object the set stays empty.
        /// </summary>
        public virtual Set getAvailableContentss() {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getAvailableContentss");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getAvailableContentss");
            if (_ambiguityEnabled && getAmbiguity("_availableContentss") != null) 
                throw new AmbiguityException("availableContentss", getAmbiguity("_availableContentss"));
            if (_monitorEnabled) 
                monitor("getAvailableContentss", "availableContentss", _availableContentss);
            if (_availableContentss != MBase.UndefinedSet) 
                return (Set)_availableContentss;
            // An empty set replaces the sentinel before the tool call. setAvailableContentss then
            // compares against it and does not call back into this getter.
            _availableContentss = MFactory.newSet();
            if (_toolObject != null) 
                setAvailableContentss(MFactory.getAvailableContentssFromTool(this, (Set)_availableContentss));
            return (Set)_availableContentss;
        }
        
        
        /// <summary>
        /// Applies only the difference between the current set and the new one, and treats null as
        /// empty. Example: current {a, b} and new {b, c} removes a and adds c, while b and its
        /// back-link are not touched.
        /// </summary>
        public virtual void setAvailableContentss(Set availableContentss) {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setAvailableContentss");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setAvailableContentss");
            if (_ambiguityEnabled && getAmbiguity("_availableContentss") != null) 
                throw new AmbiguityException("availableContentss", getAmbiguity("_availableContentss"));
            if (_monitorEnabled) 
                monitor("setAvailableContentss", "availableContentss", _availableContentss);
            if (_availableContentss == MBase.UndefinedSet) 
                getAvailableContentss();
            if (availableContentss == null) 
                availableContentss = MFactory.newSet();
            // The elements to remove are computed up front, so the loop does not walk the set it
            // is shrinking.
            Set se0 = ((Set)_availableContentss).Minus((Set)availableContentss);
            Iterator e0 = ((Collection)se0).Iterator();
            int k0 = 0;
            for(;e0.hasNext();k0++) 
                removeAvailableContents((IModelElement)e0.next());
            // Computed after the removals against the already reduced current set. Every element
            // of the new set that is not present gets added.
            Set sa1 = ((Set)availableContentss).Minus((Set)_availableContentss);
            Iterator a1 = ((Collection)sa1).Iterator();
            int b1 = 0;
            for(;a1.hasNext();b1++) 
                addAvailableContents((IModelElement)a1.next());
        }
        
        
        /// <summary>
        /// Inserts the element and registers this role with it through addClassifierRole. It then
        /// creates or updates the tool side, in the same order as addIncomingMessage.
        /// </summary>
        public virtual void addAvailableContents(IModelElement availableContents) {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addAvailableContents");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addAvailableContents");
            if (_ambiguityEnabled && getAmbiguity("_availableContentss") != null) 
                throw new AmbiguityException("availableContentss", getAmbiguity("_availableContentss"));
            if (_monitorEnabled) 
                monitor("addAvailableContents", "availableContentss", _availableContentss);
            if (vetoChange(_availableContentss, availableContents, "availableContentss")) 
                return;
            if (_availableContentss == MBase.UndefinedSet) 
                getAvailableContentss();
            ((Collection)_availableContentss).Insert(availableContents);
            // A null element is still inserted, but the back-link call is skipped for it.
            if (availableContents != null) 
                ((IModelElement)availableContents).addClassifierRole(this);
            if (_toolObject == null) 
                MFactory.createClassifierRoleInTool(this);
            if (_toolObject != null) 
                MFactory.addAvailableContentsInTool(this, availableContents);
        }
        
        
        /// <summary>
        /// Removes the element and calls removeClassifierRole on it unconditionally. Unlike message
        /// removal, there is no check of who the element currently points at.
        /// </summary>
        public virtual void removeAvailableContents(IModelElement availableContents) {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeAvailableContents");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeAvailableContents");
            if (_ambiguityEnabled && getAmbiguity("_availableContentss") != null) 
                throw new AmbiguityException("availableContentss", getAmbiguity("_availableContentss"));
            if (_monitorEnabled) 
                monitor("removeAvailableContents", "availableContentss", _availableContentss);
            if (vetoChange(availableContents, _availableContentss, "availableContentss")) 
                return;
            if (_availableContentss == MBase.UndefinedSet) 
                getAvailableContentss();
            ((Collection)_availableContentss).Remove(availableContents);
            if (availableContents != null) 
                ((IModelElement)availableContents).removeClassifierRole(this);
            // As in the add methods, a role with no tool object gets one created before the
            // removal is reported.
            if (_toolObject == null) 
                MFactory.createClassifierRoleInTool(this);
            if (_toolObject != null) 
                MFactory.removeAvailableContentsInTool(this, availableContents);
        }
        

        /// <summary>
        /// Lazy getter for the available features, filled from the tool through
        /// setAvailableFeatures. With no tool object it leaves an empty set.
        /// </summary>
        public virtual Set getAvailableFeatures() {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getAvailableFeatures");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getAvailableFeatures");
            if (_ambiguityEnabled && getAmbiguity("_availableFeatures") != null) 
                throw new AmbiguityException("availableFeatures", getAmbiguity("_availableFeatures"));
            if (_monitorEnabled) 
                monitor("getAvailableFeatures", "availableFeatures", _availableFeatures);
            if (_availableFeatures != MBase.UndefinedSet) 
                return (Set)_availableFeatures;
            _availableFeatures = MFactory.newSet();
            if (_toolObject != null) 
                setAvailableFeatures(MFactory.getAvailableFeaturesFromTool(this, (Set)_availableFeatures));
            return (Set)_availableFeatures;
        }
        
        
        /// <summary>
        /// Difference-based replacement, as in setAvailableContentss. Features only in the current
        /// set are removed, those only in the new set are added, and null counts as an empty set.
        /// </summary>
        public virtual void setAvailableFeatures(Set availableFeatures) {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setAvailableFeatures");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setAvailableFeatures");
            if (_ambiguityEnabled && getAmbiguity("_availableFeatures") != null) 
                throw new AmbiguityException("availableFeatures", getAmbiguity("_availableFeatures"));
            if (_monitorEnabled) 
                monitor("setAvailableFeatures", "availableFeatures", _availableFeatures);
            if (_availableFeatures == MBase.UndefinedSet) 
                getAvailableFeatures();
            if (availableFeatures == null) 
                availableFeatures = MFactory.newSet();
            Set sr0 = ((Set)_availableFeatures).Minus((Set)availableFeatures);
            Iterator r0 = ((Collection)sr0).Iterator();
            int s0 = 0;
            for(;r0.hasNext();s0++) 
                removeAvailableFeature((IFeature)r0.next());
            // Taken after the removal loop, so it is measured against the reduced current set.
            Set st1 = ((Set)availableFeatures).Minus((Set)_availableFeatures);
            Iterator t1 = ((Collection)st1).Iterator();
            int u1 = 0;
            for(;t1.hasNext();u1++) 
                addAvailableFeature((IFeature)t1.next());
        }
        
        
        /// <summary>
        /// Inserts the feature and links it back through addClassifierRole, then creates the tool
        /// counterpart if needed and reports the addition.
        /// </summary>
        public virtual void addAvailableFeature(IFeature availableFeature) {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addAvailableFeature");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addAvailableFeature");
            if (_ambiguityEnabled && getAmbiguity("_availableFeatures") != null) 
                throw new AmbiguityException("availableFeatures", getAmbiguity("_availableFeatures"));
            if (_monitorEnabled) 
                monitor("addAvailableFeature", "availableFeatures", _availableFeatures);
            if (vetoChange(_availableFeatures, availableFeature, "availableFeatures")) 
                return;
            if (_availableFeatures == MBase.UndefinedSet) 
                getAvailableFeatures();
            ((Collection)_availableFeatures).Insert(availableFeature);
            if (availableFeature != null) 
                ((IFeature)availableFeature).addClassifierRole(this);
            if (_toolObject == null) 
                MFactory.createClassifierRoleInTool(this);
            if (_toolObject != null) 
                MFactory.addAvailableFeatureInTool(this, availableFeature);
        }
        
        
        /// <summary>
        /// Removes the feature and always calls its removeClassifierRole. It then reports the
        /// removal to the tool, creating the tool counterpart first when there is none.
        /// </summary>
        public virtual void removeAvailableFeature(IFeature availableFeature) {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeAvailableFeature");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeAvailableFeature");
            if (_ambiguityEnabled && getAmbiguity("_availableFeatures") != null) 
                throw new AmbiguityException("availableFeatures", getAmbiguity("_availableFeatures"));
            if (_monitorEnabled) 
                monitor("removeAvailableFeature", "availableFeatures", _availableFeatures);
            if (vetoChange(availableFeature, _availableFeatures, "availableFeatures")) 
                return;
            if (_availableFeatures == MBase.UndefinedSet) 
                getAvailableFeatures();
            ((Collection)_availableFeatures).Remove(availableFeature);
            if (availableFeature != null) 
                ((IFeature)availableFeature).removeClassifierRole(this);
            if (_toolObject == null) 
                MFactory.createClassifierRoleInTool(this);
            if (_toolObject != null) 
                MFactory.removeAvailableFeatureInTool(this, availableFeature);
        }
        

        /// <summary>
        /// Lazy getter for the base classifier, with the same pattern as getMultiplicity. The
        /// tool's value passes through setBase, and without a tool object the loaded value is null.
        /// </summary>
        public virtual IClassifier getBase() {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getBase");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getBase");
            if (_ambiguityEnabled && getAmbiguity("_base") != null) 
                throw new AmbiguityException("base", getAmbiguity("_base"));
            if (_monitorEnabled) 
                monitor("getBase", "base", _base);
            if (_base != MBase.UndefinedClassifier) 
                return _base;
            // Clearing the sentinel before calling setBase keeps that setter from calling this
            // getter again.
            _base = null;
            if (_toolObject != null) 
                setBase(MFactory.getBaseFromTool((IClassifierRole)this, _base));
            return _base;
        }
        
        
        /// <summary>
        /// Moves the role to a new base classifier, which may be null. It takes this role out of
        /// the old classifier's roles, adds it to the new one's, and sends the new value to the
        /// tool. The veto runs before the lazy load, so it may see the sentinel as the old value.
        /// </summary>
        public virtual void setBase(IClassifier @base) {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setBase");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setBase");
            if (_ambiguityEnabled && getAmbiguity("_base") != null) 
                throw new AmbiguityException("base", getAmbiguity("_base"));
            if (_monitorEnabled) 
                monitor("setBase", "base", _base);
            if (vetoChange(_base, @base, "base")) 
                return;
            if (_base == MBase.UndefinedClassifier) 
                getBase();
            // The old base is kept in h1 because the field is overwritten before the two
            // classifiers are told.
            IClassifier h1 = _base;
            _base = @base;
            if (h1 != null) 
                ((IClassifier)h1).removeClassifierRole(this);
            if (@base != null) 
                ((IClassifier)@base).addClassifierRole(this);
            if (_toolObject == null) 
                MFactory.createClassifierRoleInTool(this);
            // The tool receives the field after reassignment, that is, the new base.
            if (_toolObject != null) 
                MFactory.setBaseInTool((IClassifierRole)this, _base);
        }
        

        /// <summary>
        /// Lazy getter for the ordered outgoing messages, mirroring getIncomingMessages. Each
        /// loaded message has its sender set to this role through addOutgoingMessage.
        /// </summary>
        public virtual Sequence getOutgoingMessages() {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getOutgoingMessages");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getOutgoingMessages");
            if (_ambiguityEnabled && getAmbiguity("_outgoingMessages") != null) 
                throw new AmbiguityException("outgoingMessages", getAmbiguity("_outgoingMessages"));
            if (_monitorEnabled) 
                monitor("getOutgoingMessages", "outgoingMessages", _outgoingMessages);
            if (_outgoingMessages != MBase.UndefinedSequence) 
                return (Sequence)_outgoingMessages;
            // The empty sequence replaces the sentinel before the tool is asked.
            // setOutgoingMessages therefore skips its own load step.
            _outgoingMessages = MFactory.newSequence();
            if (_toolObject != null) 
                setOutgoingMessages(MFactory.getOutgoingMessagesFromTool(this, (Sequence)_outgoingMessages));
            return (Sequence)_outgoingMessages;
        }
        
        
        /// <summary>
        /// Full replacement, as in setIncomingMessages: equal sequences are a no-op, and otherwise
        /// every current message is removed, once per distinct message, before the new ones are
        /// added in order.
        /// </summary>
        public virtual void setOutgoingMessages(Sequence outgoingMessages) {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setOutgoingMessages");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setOutgoingMessages");
            if (_ambiguityEnabled && getAmbiguity("_outgoingMessages") != null) 
                throw new AmbiguityException("outgoingMessages", getAmbiguity("_outgoingMessages"));
            if (_monitorEnabled) 
                monitor("setOutgoingMessages", "outgoingMessages", _outgoingMessages);
            if (_outgoingMessages == MBase.UndefinedSequence) 
                getOutgoingMessages();
            if (outgoingMessages == null) 
                outgoingMessages = MFactory.newSequence();
            if(((Sequence)_outgoingMessages).Equals(outgoingMessages)) 
                return;
            Iterator g1 = ((Collection)((Sequence)_outgoingMessages).ToSet()).Iterator();
            int h1 = 0;
            for(;g1.hasNext();h1++) 
                removeOutgoingMessage((IMessage)g1.next());
            Iterator i1 = ((Collection)outgoingMessages).Iterator();
            int j1 = 0;
            for(;i1.hasNext();j1++) 
                addOutgoingMessage((IMessage)i1.next());
        }
        
        
        /// <summary>
        /// Appends the message and sets its sender to this role. It then creates the tool
        /// counterpart if there is none and reports the addition.
        /// </summary>
        public virtual void addOutgoingMessage(IMessage outgoingMessage) {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addOutgoingMessage");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addOutgoingMessage");
            if (_ambiguityEnabled && getAmbiguity("_outgoingMessages") != null) 
                throw new AmbiguityException("outgoingMessages", getAmbiguity("_outgoingMessages"));
            if (_monitorEnabled) 
                monitor("addOutgoingMessage", "outgoingMessages", _outgoingMessages);
            if (vetoChange(_outgoingMessages, outgoingMessage, "outgoingMessages")) 
                return;
            if (_outgoingMessages == MBase.UndefinedSequence) 
                getOutgoingMessages();
            ((Collection)_outgoingMessages).Insert(outgoingMessage);
            if (outgoingMessage != null) 
                ((IMessage)outgoingMessage).setSender(this);
            if (_toolObject == null) 
                MFactory.createClassifierRoleInTool(this);
            if (_toolObject != null) 
                MFactory.addOutgoingMessageInTool(this, outgoingMessage);
        }
        
        
        /// <summary>
        /// Removes the message and, through the sender check below, detaches it, then reports the
        /// removal to the tool. The veto arguments are in the reverse order, as in
        /// removeIncomingMessage.
        /// </summary>
        public virtual void removeOutgoingMessage(IMessage outgoingMessage) {
            if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) 
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeOutgoingMessage");
            if (_isDeleted) 
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeOutgoingMessage");
            if (_ambiguityEnabled && getAmbiguity("_outgoingMessages") != null) 
                throw new AmbiguityException("outgoingMessages", getAmbiguity("_outgoingMessages"));
            if (_monitorEnabled) 
                monitor("removeOutgoingMessage", "outgoingMessages", _outgoingMessages);
            if (vetoChange(outgoingMessage, _outgoingMessages, "outgoingMessages")) 
                return;
            if (_outgoingMessages == MBase.UndefinedSequence) 
                getOutgoingMessages();
            ((Collection)_outgoingMessages).Remove(outgoingMessage);
            // The sender is cleared only if it is still this role, read from MMessage's _sender
            // field. A message of another IMessage type fails the cast here.
            if (outgoingMessage != null && ((MMessage)outgoingMessage)._sender == this) 
                ((IMessage)outgoingMessage).setSender(null);
            if (_toolObject == null) 
                MFactory.createClassifierRoleInTool(this);
            if (_toolObject != null) 
                MFactory.removeOutgoingMessageInTool(this, outgoingMessage);
        }

    } // end of MClassifierRole
} // end of namespace UML13
