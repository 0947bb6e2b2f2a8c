/*
 * Keeps a classifier's eight collection-valued links in memory and keeps each one in step with the
 * linked element and with an external tool model. Every collection starts as a sentinel value. The
 * first getter call swaps in an empty collection and, when a tool object exists, pulls the tool's
 * contents in through the matching setter. Setters compare the new contents with the current ones
 * and send every change through the single-element add and remove methods. Those methods set or
 * clear the element's back-reference and pass the change to the tool through MFactory. Derived
 * queries such as relationships and feature kinds are computed on demand from these collections
 * and from inherited ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UML13
{
    /**
     * <summary>Representation of a classifier.</summary>
     * <remarks>
     * <para>Remarks generated from java doc</para>
     * <para>
     * Represents an abstraction of a set of instances created from a collection of features.
     * </para><para>
     * It is effectively a description of a set of runtime instance structures that perform each of the features of the collection. These instances have properties corresponding to each attribute but these "values" lie in the instance, not in the classifier. Similarly, the classifier describes (through its operations) the rules by which an instance operates but the execution state of the instance itself lies in the instance.
     * <para><b>Corresponds to: </b> UML::Classifier</para><para>
     * <b>See Also: </b>
     * <a href="IClassifier.html#getGeneralizations()">getGeneralizations()</a>
     * , 
     * <a href="IClassifier.html#getSpecializations()">getSpecializations()</a>
     * , 
     * <a href="IClassifier.html#getSupplierDependencies()">getSupplierDependencies()</a>
     * , 
     * <a href="IClassifier.html#getClientDependencies()">getClientDependencies()</a>
     * , 
     *  <a href="IClassifier.html#getAssociations()">getAssociations()</a>
     * , 
     *  <a href="IClassifier.html#getOutgoingRelationships()">getOutgoingRelationships()</a>
     * , 
     * <a href="IClassifier.html#getIncomingRelationships()">getIncomingRelationships()</a>
     * , 
     * <a href="IClassifier.html#getRelationships()">getRelationships()</a>
     * , 
     * <a href="IClassifier.html#getBehavioralFeatures()">getBehavioralFeatures()</a>
     * , 
     *  <a href="IClassifier.html#getStructuralFeatures()">getStructuralFeatures()</a>
     * , 
     * <a href="IClassifier.html#getAssociationEnd(IAssociation)">getAssociationEnd(IAssociation)</a>
     * , 
     * <a href="IGeneralizableElement.html">IGeneralizableElement</a></para>
     * </remarks>
     */
    public class MClassifier : MGeneralizableElement, IClassifier
    {
        /// <summary>
        /// Each field holds either the MBase.UndefinedSet sentinel, meaning "not loaded yet", or
        /// the real loaded collection. Code in this class tests for the sentinel by reference (==
        /// and !=) before touching a field, so only the getters and the add/remove methods should
        /// replace it.
        /// </summary>
        public ValdeLor.Collections.Set _objectFlowStates;
        public ValdeLor.Collections.Set _createActions;
        public ValdeLor.Collections.Set _instances;
        public ValdeLor.Collections.Set _participants;
        /// <summary>
        /// Features are the one ordered link, so this field uses a Sequence and its own sentinel,
        /// MBase.UndefinedSequence, instead of a Set; the feature filters below keep the order
        /// found here.
        /// </summary>
        public ValdeLor.Collections.Sequence _features;
        public ValdeLor.Collections.Set _classifierInStates;
        public ValdeLor.Collections.Set _associationEnds;
        public ValdeLor.Collections.Set _ownedElements;

        /// <summary>
        /// The tool object goes to the base constructor; the lazy getters below consult _toolObject
        /// to decide whether to pull contents from the tool.
        /// </summary>
        public MClassifier(Object toolObject)
            : base(toolObject)
        {
            // Starting at the sentinel rather than an empty set makes the first getter call do the
            // one-time load; an empty set here would make the getter return it as if already
            // loaded and skip the tool fetch.
            this._objectFlowStates = MBase.UndefinedSet;
            this._createActions = MBase.UndefinedSet;
            this._instances = MBase.UndefinedSet;
            this._participants = MBase.UndefinedSet;
            this._features = MBase.UndefinedSequence;
            this._classifierInStates = MBase.UndefinedSet;
            this._associationEnds = MBase.UndefinedSet;
            this._ownedElements = MBase.UndefinedSet;
        }

        /// <summary>
        /// Same sentinel start as the other constructors; this overload passes nothing to the base,
        /// and the add/remove methods call MFactory.createClassifierInTool when _toolObject is
        /// still null.
        /// </summary>
        public MClassifier()
            : base()
        {
            this._objectFlowStates = MBase.UndefinedSet;
            this._createActions = MBase.UndefinedSet;
            this._instances = MBase.UndefinedSet;
            this._participants = MBase.UndefinedSet;
            this._features = MBase.UndefinedSequence;
            this._classifierInStates = MBase.UndefinedSet;
            this._associationEnds = MBase.UndefinedSet;
            this._ownedElements = MBase.UndefinedSet;
        }

        /// <summary>
        /// The name goes to the base constructor; the collections still start unloaded, exactly as
        /// in the other two constructors.
        /// </summary>
        public MClassifier(String name)
            : base(name)
        {
            this._objectFlowStates = MBase.UndefinedSet;
            this._createActions = MBase.UndefinedSet;
            this._instances = MBase.UndefinedSet;
            this._participants = MBase.UndefinedSet;
            this._features = MBase.UndefinedSequence;
            this._classifierInStates = MBase.UndefinedSet;
            this._associationEnds = MBase.UndefinedSet;
            this._ownedElements = MBase.UndefinedSet;
        }

        /// <summary>Corresponds to: UML::Classifier::???</summary>
        public virtual ValdeLor.Collections.Set getOutgoingRelationships()
        {
            {
                // Outgoing relationships start from the generalizations and client dependencies,
                // merged with Union and turned into a Set, so an element present in both appears
                // once.
                ValdeLor.Collections.Set result = ((ValdeLor.Collections.Collection)this.getGeneralizations().Union(this.getClientDependencies())).ToSet();
                {
                    // Invoke with "getConnections" gathers the ends of every association this
                    // classifier takes part in, and the result is cast to a Set; subtracting this
                    // classifier's own ends leaves only the far ends of those associations.
                    ValdeLor.Collections.Iterator enum0 = ((ValdeLor.Collections.Collection)((ValdeLor.Collections.Set)((ValdeLor.Collections.Collection)this.getAssociations()).Invoke("getConnections", (object[])null, (System.Type[])null)).Minus(this.getAssociationEnds())).Iterator();
                    int i0 = 0;
                    while (enum0.hasNext())
                    {
                        IAssociationEnd ae = (IAssociationEnd)enum0.next();
                        // A far end that is navigable means this classifier can reach the other
                        // side, which is what makes the association count as outgoing here;
                        // non-navigable far ends add nothing.
                        if (ae.getIsNavigable())
                        {
                            // The association, not the end, goes into the result, so two navigable
                            // far ends of one association still add it only once to the set.
                            result.Insert(ae.getAssociation());
                        }

                        i0 = i0 + 1;
                    }

                }

                // Example: generalization g, client dependency d, and association A whose far end
                // is navigable give {g, d, A}; if that far end is not navigable the result is {g,
                // d}.
                return result;
            }
        }

        /// <summary>Corresponds to: UML::Classifier::???</summary>
        public virtual ValdeLor.Collections.Sequence getBehavioralFeatures()
        {
            // Calling getFeatures once up front does the lazy load, with its guards and tool
            // fetch, before iteration begins; the getFeatures call below then returns the loaded
            // sequence.
            if ((this._features == MBase.UndefinedSequence))
            {
                this.getFeatures();
            }

            {
                // The result is a fresh sequence, so inserting into it never changes _features,
                // and callers can modify the returned sequence without affecting the classifier.
                ValdeLor.Collections.Sequence result = MFactory.newSequence();
                {
                    ValdeLor.Collections.Iterator enum0 = ((ValdeLor.Collections.Collection)this.getFeatures()).Iterator();
                    int i0 = 0;
                    while (enum0.hasNext())
                    {
                        IFeature f = (IFeature)enum0.next();
                        // The filter is a type test on each feature. Example: features [attribute
                        // a, operation f, attribute b] give [f] here, keeping the order from
                        // getFeatures.
                        if (f is IBehavioralFeature)
                        {
                            result.Insert(f);
                        }

                        i0 = i0 + 1;
                    }

                }

                return result;
            }
        }

        /// <summary>Corresponds to: UML::Classifier::???</summary>
        public virtual ValdeLor.Collections.Sequence getStructuralFeatures()
        {
            // Same preload as getBehavioralFeatures, so the two filters always see the same loaded
            // feature sequence.
            if ((this._features == MBase.UndefinedSequence))
            {
                this.getFeatures();
            }

            {
                ValdeLor.Collections.Sequence result = MFactory.newSequence();
                {
                    ValdeLor.Collections.Iterator enum0 = ((ValdeLor.Collections.Collection)this.getFeatures()).Iterator();
                    int i0 = 0;
                    while (enum0.hasNext())
                    {
                        IFeature f = (IFeature)enum0.next();
                        // Using the example above, features [attribute a, operation f, attribute
                        // b] give [a, b]; a feature that is neither kind appears in neither
                        // filter's result.
                        if (f is IStructuralFeature)
                        {
                            result.Insert(f);
                        }

                        i0 = i0 + 1;
                    }

                }

                return result;
            }
        }

        /// <summary>Corresponds to: UML::Classifier::???</summary>
        public virtual IAssociationEnd getAssociationEnd(IAssociation association)
        {
            {
                // The search walks this classifier's own association ends through
                // getAssociationEnds, so it triggers the lazy load and runs that getter's guards,
                // including the deletion check.
                ValdeLor.Collections.Iterator enum0 = ((ValdeLor.Collections.Collection)this.getAssociationEnds()).Iterator();
                int i0 = 0;
                while (enum0.hasNext())
                {
                    IAssociationEnd ae = (IAssociationEnd)enum0.next();
                    if ((ae.getAssociation() == null))
                    {
                        return null;
                    }

                    // The first own end whose association Equals the argument is returned. Because
                    // the ends are held in a set, there is no defined first one if several ends of
                    // this classifier belong to the same association.
                    if (ae.getAssociation().Equals(association))
                    {
                        return ae;
                    }

                    i0 = i0 + 1;
                }

                // Null is returned when no own end belongs to the given association, including
                // when the classifier has no ends at all.
                return null;
            }
        }

        /// <summary>Corresponds to: UML::Classifier::???</summary>
        public virtual ValdeLor.Collections.Set getRelationships()
        {
            // All five relationship kinds are merged with Union, so duplicates collapse. Example:
            // an association A, a generalization g also listed among specializations, and a
            // supplier dependency s give {A, g, s}.
            return this.getAssociations().Union(this.getGeneralizations().Union(this.getSpecializations().Union(this.getSupplierDependencies().Union(this.getClientDependencies()))));
        }

        /// <summary>Corresponds to: UML::Classifier::???</summary>
        public virtual ValdeLor.Collections.Set getAssociations()
        {
            // Invoke calls getAssociation on every own association end and the result is cast to a
            // Set, so several ends belonging to one association contribute it once.
            return (ValdeLor.Collections.Set)(((ValdeLor.Collections.Collection)this.getAssociationEnds()).Invoke("getAssociation"));
        }

        /// <summary>Corresponds to: UML::Classifier::???</summary>
        public virtual ValdeLor.Collections.Set getIncomingRelationships()
        {
            {
                // Incoming relationships start from specializations and supplier dependencies, the
                // two kinds that point at this classifier from elsewhere.
                ValdeLor.Collections.Set result = this.getSpecializations().Union(this.getSupplierDependencies());
                {
                    // Unlike getOutgoingRelationships, which looks at the far ends, this loop
                    // looks at this classifier's own ends.
                    ValdeLor.Collections.Iterator enum0 = ((ValdeLor.Collections.Collection)this.getAssociationEnds()).Iterator();
                    int i0 = 0;
                    while (enum0.hasNext())
                    {
                        IAssociationEnd ae = (IAssociationEnd)enum0.next();
                        // An own end that is navigable means the other side can reach this
                        // classifier, so its association counts as incoming.
                        if (ae.getIsNavigable())
                        {
                            result.Insert(ae.getAssociation());
                        }

                        i0 = i0 + 1;
                    }

                }

                // Example: specialization p, supplier dependency s, and association A with a
                // navigable own end give {p, s, A}; an association can appear both here and in
                // getOutgoingRelationships when both of its ends are navigable.
                return result;
            }
        }

        /// <summary>
        /// <para>Getter for objectFlowStates.</para>
        /// <para>
        /// The objectFlowStates the role of the child in the 1..* aggregation IdAssociationClassifierObjectFlowState;
        /// 
        /// Ordering constraint on IClassifier.objectFlowStates: objectFlowStates ordering
        /// </para>
        /// </summary>
        public virtual ValdeLor.Collections.Set getObjectFlowStates()
        {
            // Each accessor in this class runs the same checks in this order before doing anything
            // else: debug security, deletion, ambiguity, then monitoring. A failed check throws
            // before the field is read or loaded.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "getObjectFlowStates");
            }

            // Once an element is flagged deleted, every accessor throws, so a deleted classifier
            // cannot be read or edited through this class.
            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "getObjectFlowStates");
            }

            // An ambiguity recorded for this field blocks both reading and writing while ambiguity
            // checking is enabled; the recorded value travels in the exception.
            if (MElement._ambiguityEnabled && this.getAmbiguity("_objectFlowStates") != null)
            {
                throw new AmbiguityException("objectFlowStates", this.getAmbiguity("_objectFlowStates"));
            }

            // The monitor receives the current field value, which is the sentinel itself if the
            // field has not been loaded yet.
            if (MElement._monitorEnabled)
            {
                monitor("getObjectFlowStates", "objectFlowStates", this._objectFlowStates);
            }

            // Once loaded, the same set instance is returned on every call, so callers who change
            // it directly bypass the back-reference and tool updates done by the add and remove
            // methods.
            if ((this._objectFlowStates != MBase.UndefinedSet))
            {
                return this._objectFlowStates;
            }
            else
            {
                // The field is replaced with an empty set before the setter runs. The setter
                // therefore sees a loaded field and skips its own load call, which would otherwise
                // call back into this getter again.
                this._objectFlowStates = MFactory.newSet();
                if ((this._toolObject != null))
                {
                    // The tool's contents are applied through the setter, so each element is
                    // compared against the empty set and then passed to addObjectFlowState, which
                    // sets its type and calls MFactory.addObjectFlowStateInTool.
                    this.setObjectFlowStates(MFactory.getObjectFlowStatesFromTool(this, this._objectFlowStates));
                }

                // Without a tool object, the field simply stays an empty, loaded set.
                return this._objectFlowStates;
            }
        }

        /// <summary>
        /// <para>Setter for objectFlowStates.</para>
        /// <para>
        /// The objectFlowStates the role of the child in the 1..* aggregation IdAssociationClassifierObjectFlowState;
        /// 
        /// Ordering constraint on IClassifier.objectFlowStates: objectFlowStates ordering
        /// </para>
        /// </summary>
        public virtual void setObjectFlowStates(ValdeLor.Collections.Set objectFlowStates)
        {
            // The setter runs the same guards as the getter; they throw before any element is
            // removed or added.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "setObjectFlowStates");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "setObjectFlowStates");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_objectFlowStates") != null)
            {
                throw new AmbiguityException("objectFlowStates", this.getAmbiguity("_objectFlowStates"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("setObjectFlowStates", "objectFlowStates", this._objectFlowStates);
            }

            // The setter loads the current contents first, so the comparison below uses the real
            // contents and not the sentinel.
            if ((this._objectFlowStates == MBase.UndefinedSet))
            {
                this.getObjectFlowStates();
            }

            // Null is treated as an empty set, so setObjectFlowStates(null) removes every current
            // element one by one.
            if ((objectFlowStates == null))
            {
                objectFlowStates = MFactory.newSet();
            }

            // Elements to drop are those in the current set but not in the argument. Example:
            // current {a, b} and argument {b, c} give removed {a}.
            ValdeLor.Collections.Set removed = this._objectFlowStates.Minus(objectFlowStates);
            ValdeLor.Collections.Iterator removedEnum = ((ValdeLor.Collections.Collection)removed).Iterator();
            int removedI = 0;
            while (removedEnum.hasNext())
            {
                // Each removal goes through removeObjectFlowState, so it can be vetoed and it also
                // clears the element's type and updates the tool.
                this.removeObjectFlowState((IObjectFlowState)removedEnum.next());
                removedI = removedI + 1;
            }

            // This is computed after the removals; in the example the current set is now {b}, so
            // added is {c}, and an element kept in both sets is not touched.
            ValdeLor.Collections.Set added = objectFlowStates.Minus(this._objectFlowStates);
            ValdeLor.Collections.Iterator addedEnum = ((ValdeLor.Collections.Collection)added).Iterator();
            int addedI = 0;
            while (addedEnum.hasNext())
            {
                // Each addition goes through addObjectFlowState, so a vetoed element is simply
                // left out while the remaining ones are still added.
                this.addObjectFlowState((IObjectFlowState)addedEnum.next());
                addedI = addedI + 1;
            }

        }

        /// <summary>
        /// <para>Adds an element to objectFlowStates.</para>
        /// <para>
        /// The objectFlowStates the role of the child in the 1..* aggregation IdAssociationClassifierObjectFlowState;
        /// 
        /// Ordering constraint on IClassifier.objectFlowStates: objectFlowStates ordering
        /// </para>
        /// </summary>
        public virtual void addObjectFlowState(IObjectFlowState objectFlowState)
        {
            // Same guard sequence as the getter and setter for this link.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "addObjectFlowState");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "addObjectFlowState");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_objectFlowStates") != null)
            {
                throw new AmbiguityException("objectFlowStates", this.getAmbiguity("_objectFlowStates"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("addObjectFlowState", "objectFlowStates", this._objectFlowStates);
            }

            // The veto is asked before anything changes; when it returns true the method ends with
            // no insert, no back-reference and no tool call.
            if (vetoChange(this._objectFlowStates, objectFlowState, "objectFlowStates"))
            {
                return;
            }

            // The collection is loaded before inserting, so the new element joins the tool's
            // existing contents and does not replace them.
            if ((this._objectFlowStates == MBase.UndefinedSet))
            {
                this.getObjectFlowStates();
            }

            // The element is inserted even when it is null; only the back-reference step below is
            // skipped for null.
            this._objectFlowStates.Insert(objectFlowState);
            if ((objectFlowState != null))
            {
                // Setting the state's type to this classifier keeps the link consistent from both
                // sides.
                objectFlowState.setType(this);
            }

            // When there is no tool object yet, the method asks MFactory to create this classifier
            // in the tool before sending the change.
            if ((this._toolObject == null))
            {
                MFactory.createClassifierInTool(this);
            }

            // This is a second check, not an else, so if the creation above set _toolObject the
            // addition still reaches the tool; if it did not, the change stays only in memory.
            if ((this._toolObject != null))
            {
                MFactory.addObjectFlowStateInTool(this, objectFlowState);
            }

        }

        /// <summary>
        /// <para>Removes an element from objectFlowStates.</para>
        /// <para>
        /// The objectFlowStates the role of the child in the 1..* aggregation IdAssociationClassifierObjectFlowState;
        /// 
        /// Ordering constraint on IClassifier.objectFlowStates: objectFlowStates ordering
        /// </para>
        /// </summary>
        public virtual void removeObjectFlowState(IObjectFlowState objectFlowState)
        {
            // Same guard sequence as the other objectFlowStates accessors.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "removeObjectFlowState");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "removeObjectFlowState");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_objectFlowStates") != null)
            {
                throw new AmbiguityException("objectFlowStates", this.getAmbiguity("_objectFlowStates"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("removeObjectFlowState", "objectFlowStates", this._objectFlowStates);
            }

            // For removal the veto is called with the element first and the collection second, the
            // reverse of the add methods.
            if (vetoChange(objectFlowState, this._objectFlowStates, "objectFlowStates"))
            {
                return;
            }

            if ((this._objectFlowStates == MBase.UndefinedSet))
            {
                this.getObjectFlowStates();
            }

            // The element is removed from the set before its back-reference is cleared.
            this._objectFlowStates.Remove(objectFlowState);
            // The type is cleared only if the state still points to this classifier, so a state
            // that already belongs to another classifier keeps that link. The cast requires the
            // concrete MObjectFlowState type and throws InvalidCastException for any other
            // implementation.
            if (((objectFlowState != null)
                        && (((MObjectFlowState)objectFlowState)._type == this)))
            {
                objectFlowState.setType(null);
            }

            // Even a removal creates this classifier in the tool when no tool object exists yet,
            // as the add path does.
            if ((this._toolObject == null))
            {
                MFactory.createClassifierInTool(this);
            }

            if ((this._toolObject != null))
            {
                MFactory.removeObjectFlowStateInTool(this, objectFlowState);
            }

        }

        /// <summary>
        /// <para>Getter for createActions.</para>
        /// <para>
        /// The createActions the role of the whole in the 0..* aggregation IdAssociationClassifierCreateAction;
        /// 
        /// Ordering constraint on IClassifier.createActions: {}
        /// </para>
        /// </summary>
        public virtual ValdeLor.Collections.Set getCreateActions()
        {
            // The createActions accessors follow the objectFlowStates pattern exactly; only the
            // field, the exception text and the back-reference method differ.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "getCreateActions");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "getCreateActions");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_createActions") != null)
            {
                throw new AmbiguityException("createActions", this.getAmbiguity("_createActions"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("getCreateActions", "createActions", this._createActions);
            }

            // A loaded set is returned as the live instance, so changing it directly skips
            // setInstantiation and the tool update.
            if ((this._createActions != MBase.UndefinedSet))
            {
                return this._createActions;
            }
            else
            {
                // The field is replaced with an empty set before the setter runs, so
                // setCreateActions does not call back into this getter.
                this._createActions = MFactory.newSet();
                if ((this._toolObject != null))
                {
                    // Each create action fetched from the tool passes through addCreateAction,
                    // which sets its instantiation to this classifier.
                    this.setCreateActions(MFactory.getCreateActionsFromTool(this, this._createActions));
                }

                return this._createActions;
            }
        }

        /// <summary>
        /// <para>Setter for createActions.</para>
        /// <para>
        /// The createActions the role of the whole in the 0..* aggregation IdAssociationClassifierCreateAction;
        /// 
        /// Ordering constraint on IClassifier.createActions: {}
        /// </para>
        /// </summary>
        public virtual void setCreateActions(ValdeLor.Collections.Set createActions)
        {
            // The setter runs the same guards as the createActions getter.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "setCreateActions");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "setCreateActions");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_createActions") != null)
            {
                throw new AmbiguityException("createActions", this.getAmbiguity("_createActions"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("setCreateActions", "createActions", this._createActions);
            }

            // The setter loads the current contents first, so the comparison below uses the real
            // contents and not the sentinel.
            if ((this._createActions == MBase.UndefinedSet))
            {
                this.getCreateActions();
            }

            if ((createActions == null))
            {
                createActions = MFactory.newSet();
            }

            // Example: current {x, y} and argument {y} give removed {x}, so only x loses its
            // instantiation link.
            ValdeLor.Collections.Set removed = this._createActions.Minus(createActions);
            ValdeLor.Collections.Iterator removedEnum = ((ValdeLor.Collections.Collection)removed).Iterator();
            int removedI = 0;
            while (removedEnum.hasNext())
            {
                this.removeCreateAction((ICreateAction)removedEnum.next());
                removedI = removedI + 1;
            }

            // Computed after the removals, so with current {y} and argument {y, z} only z is
            // added, and y is left untouched.
            ValdeLor.Collections.Set added = createActions.Minus(this._createActions);
            ValdeLor.Collections.Iterator addedEnum = ((ValdeLor.Collections.Collection)added).Iterator();
            int addedI = 0;
            while (addedEnum.hasNext())
            {
                this.addCreateAction((ICreateAction)addedEnum.next());
                addedI = addedI + 1;
            }

        }

        /// <summary>
        /// <para>Adds an element to createActions.</para>
        /// <para>
        /// The createActions the role of the whole in the 0..* aggregation IdAssociationClassifierCreateAction;
        /// 
        /// Ordering constraint on IClassifier.createActions: {}
        /// </para>
        /// </summary>
        public virtual void addCreateAction(ICreateAction createAction)
        {
            // Same guard sequence as the other createActions accessors.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "addCreateAction");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "addCreateAction");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_createActions") != null)
            {
                throw new AmbiguityException("createActions", this.getAmbiguity("_createActions"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("addCreateAction", "createActions", this._createActions);
            }

            // A true veto ends the call before the collection is loaded or changed.
            if (vetoChange(this._createActions, createAction, "createActions"))
            {
                return;
            }

            if ((this._createActions == MBase.UndefinedSet))
            {
                this.getCreateActions();
            }

            // Inserting into a set, so adding an action that is already present leaves one copy;
            // setInstantiation and the tool call still run again.
            this._createActions.Insert(createAction);
            if ((createAction != null))
            {
                // The action's instantiation is set to this classifier so that it points back to
                // the classifier that now holds it.
                createAction.setInstantiation(this);
            }

            // When there is no tool object yet, MFactory is asked to create this classifier in the
            // tool first.
            if ((this._toolObject == null))
            {
                MFactory.createClassifierInTool(this);
            }

            if ((this._toolObject != null))
            {
                // Reached only when a tool object exists by now; otherwise the addition stays in
                // memory.
                MFactory.addCreateActionInTool(this, createAction);
            }

        }

        /// <summary>
        /// <para>Removes an element from createActions.</para>
        /// <para>
        /// The createActions the role of the whole in the 0..* aggregation IdAssociationClassifierCreateAction;
        /// 
        /// Ordering constraint on IClassifier.createActions: {}
        /// </para>
        /// </summary>
        public virtual void removeCreateAction(ICreateAction createAction)
        {
            // Same guard sequence as the other createActions accessors.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "removeCreateAction");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "removeCreateAction");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_createActions") != null)
            {
                throw new AmbiguityException("createActions", this.getAmbiguity("_createActions"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("removeCreateAction", "createActions", this._createActions);
            }

            // The veto receives the action first and the collection second, matching the other
            // remove methods.
            if (vetoChange(createAction, this._createActions, "createActions"))
            {
                return;
            }

            if ((this._createActions == MBase.UndefinedSet))
            {
                this.getCreateActions();
            }

            // The action is removed from the set before its instantiation is cleared.
            this._createActions.Remove(createAction);
            // The instantiation is cleared only while it still names this classifier; the cast
            // requires the concrete MCreateAction type.
            if (((createAction != null)
                        && (((MCreateAction)createAction)._instantiation == this)))
            {
                createAction.setInstantiation(null);
            }

            // The classifier is created in the tool even for a removal when no tool object exists
            // yet.
            if ((this._toolObject == null))
            {
                MFactory.createClassifierInTool(this);
            }

            if ((this._toolObject != null))
            {
                MFactory.removeCreateActionInTool(this, createAction);
            }

        }

        /// <summary>
        /// <para>Getter for instances.</para>
        /// <para>
        /// The instances the role of the classifier in the 0..* aggregation IdAssociationClassifierInstance;
        /// 
        /// Ordering constraint on IClassifier.instances: {}
        /// </para>
        /// </summary>
        public virtual ValdeLor.Collections.Set getInstances()
        {
            // The instances accessors use the same guard and lazy-load pattern; their
            // back-reference is the instance's classifier.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "getInstances");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "getInstances");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_instances") != null)
            {
                throw new AmbiguityException("instances", this.getAmbiguity("_instances"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("getInstances", "instances", this._instances);
            }

            // Later calls return the same set instance that earlier calls returned.
            if ((this._instances != MBase.UndefinedSet))
            {
                return this._instances;
            }
            else
            {
                // The field is replaced with an empty set before the setter runs, so setInstances
                // does not call back into this getter.
                this._instances = MFactory.newSet();
                if ((this._toolObject != null))
                {
                    // Each fetched instance goes through addInstance, so each one gets
                    // setClassifier(this) and an addInstanceInTool call.
                    this.setInstances(MFactory.getInstancesFromTool(this, this._instances));
                }

                return this._instances;
            }
        }

        /// <summary>
        /// <para>Setter for instances.</para>
        /// <para>
        /// The instances the role of the classifier in the 0..* aggregation IdAssociationClassifierInstance;
        /// 
        /// Ordering constraint on IClassifier.instances: {}
        /// </para>
        /// </summary>
        public virtual void setInstances(ValdeLor.Collections.Set instances)
        {
            // The setter runs the same guards as the instances getter.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "setInstances");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "setInstances");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_instances") != null)
            {
                throw new AmbiguityException("instances", this.getAmbiguity("_instances"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("setInstances", "instances", this._instances);
            }

            if ((this._instances == MBase.UndefinedSet))
            {
                this.getInstances();
            }

            // Example: current {i1, i2} and a null argument give removed {i1, i2} and added {},
            // leaving the classifier with no instances.
            if ((instances == null))
            {
                instances = MFactory.newSet();
            }

            // Instances present now but missing from the argument are removed first, each through
            // removeInstance.
            ValdeLor.Collections.Set removed = this._instances.Minus(instances);
            ValdeLor.Collections.Iterator removedEnum = ((ValdeLor.Collections.Collection)removed).Iterator();
            int removedI = 0;
            while (removedEnum.hasNext())
            {
                this.removeInstance((IInstance)removedEnum.next());
                removedI = removedI + 1;
            }

            // Only instances still missing after the removals are added, so an instance in both
            // sets keeps its link and is not sent to the tool again.
            ValdeLor.Collections.Set added = instances.Minus(this._instances);
            ValdeLor.Collections.Iterator addedEnum = ((ValdeLor.Collections.Collection)added).Iterator();
            int addedI = 0;
            while (addedEnum.hasNext())
            {
                this.addInstance((IInstance)addedEnum.next());
                addedI = addedI + 1;
            }

        }

        /// <summary>
        /// <para>Adds an element to instances.</para>
        /// <para>
        /// The instances the role of the classifier in the 0..* aggregation IdAssociationClassifierInstance;
        /// 
        /// Ordering constraint on IClassifier.instances: {}
        /// </para>
        /// </summary>
        public virtual void addInstance(IInstance instance)
        {
            // Same guard sequence as the other instances accessors.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "addInstance");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "addInstance");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_instances") != null)
            {
                throw new AmbiguityException("instances", this.getAmbiguity("_instances"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("addInstance", "instances", this._instances);
            }

            // A true veto leaves the set, the instance and the tool unchanged.
            if (vetoChange(this._instances, instance, "instances"))
            {
                return;
            }

            if ((this._instances == MBase.UndefinedSet))
            {
                this.getInstances();
            }

            // Set insertion means re-adding an existing instance keeps one copy, though the
            // follow-up calls below still run.
            this._instances.Insert(instance);
            if ((instance != null))
            {
                // The instance's classifier is pointed back at this classifier so that both sides
                // agree.
                instance.setClassifier(this);
            }

            // When there is no tool object yet, MFactory is asked to create this classifier in the
            // tool first.
            if ((this._toolObject == null))
            {
                MFactory.createClassifierInTool(this);
            }

            if ((this._toolObject != null))
            {
                MFactory.addInstanceInTool(this, instance);
            }

        }

        /// <summary>
        /// <para>Removes an element from instances.</para>
        /// <para>
        /// The instances the role of the classifier in the 0..* aggregation IdAssociationClassifierInstance;
        /// 
        /// Ordering constraint on IClassifier.instances: {}
        /// </para>
        /// </summary>
        public virtual void removeInstance(IInstance instance)
        {
            // Same guard sequence as the other instances accessors.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "removeInstance");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "removeInstance");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_instances") != null)
            {
                throw new AmbiguityException("instances", this.getAmbiguity("_instances"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("removeInstance", "instances", this._instances);
            }

            // The veto receives the instance first and the collection second, as in every remove
            // method here.
            if (vetoChange(instance, this._instances, "instances"))
            {
                return;
            }

            if ((this._instances == MBase.UndefinedSet))
            {
                this.getInstances();
            }

            // The instance is removed from the set before its classifier link is checked.
            this._instances.Remove(instance);
            // The classifier is cleared only if it still names this classifier; the cast requires
            // the concrete MInstance type.
            if (((instance != null)
                        && (((MInstance)instance)._classifier == this)))
            {
                instance.setClassifier(null);
            }

            // The classifier is created in the tool when needed, and the removal is sent only if a
            // tool object then exists.
            if ((this._toolObject == null))
            {
                MFactory.createClassifierInTool(this);
            }

            if ((this._toolObject != null))
            {
                MFactory.removeInstanceInTool(this, instance);
            }

        }

        /// <summary>
        /// <para>Getter for participants.</para>
        /// <para>
        /// The participants the role of the classifier in the 0..* aggregation IdAssociationClassifierParticipant;
        /// 
        /// Ordering constraint on IClassifier.participants: participant ordering
        /// </para>
        /// </summary>
        public virtual ValdeLor.Collections.Set getParticipants()
        {
            // The participants accessors follow the same guard and lazy-load pattern; on the other
            // side of this link, each association end keeps a specification collection.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "getParticipants");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "getParticipants");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_participants") != null)
            {
                throw new AmbiguityException("participants", this.getAmbiguity("_participants"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("getParticipants", "participants", this._participants);
            }

            if ((this._participants != MBase.UndefinedSet))
            {
                return this._participants;
            }
            else
            {
                // The field is replaced with an empty set before the setter runs, so
                // setParticipants does not call back into this getter.
                this._participants = MFactory.newSet();
                if ((this._toolObject != null))
                {
                    // Each participant from the tool goes through addParticipant, so each one also
                    // gets this classifier added as a specification.
                    this.setParticipants(MFactory.getParticipantsFromTool(this, this._participants));
                }

                return this._participants;
            }
        }

        /// <summary>
        /// <para>Setter for participants.</para>
        /// <para>
        /// The participants the role of the classifier in the 0..* aggregation IdAssociationClassifierParticipant;
        /// 
        /// Ordering constraint on IClassifier.participants: participant ordering
        /// </para>
        /// </summary>
        public virtual void setParticipants(ValdeLor.Collections.Set participants)
        {
            // The setter runs the same guards as the participants getter.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "setParticipants");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "setParticipants");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_participants") != null)
            {
                throw new AmbiguityException("participants", this.getAmbiguity("_participants"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("setParticipants", "participants", this._participants);
            }

            if ((this._participants == MBase.UndefinedSet))
            {
                this.getParticipants();
            }

            if ((participants == null))
            {
                participants = MFactory.newSet();
            }

            // Example: current {e1, e2} and argument {e2, e3} give removed {e1}; e1 then drops
            // this classifier from its specifications.
            ValdeLor.Collections.Set removed = this._participants.Minus(participants);
            ValdeLor.Collections.Iterator removedEnum = ((ValdeLor.Collections.Collection)removed).Iterator();
            int removedI = 0;
            while (removedEnum.hasNext())
            {
                this.removeParticipant((IAssociationEnd)removedEnum.next());
                removedI = removedI + 1;
            }

            // Computed after the removals, so here only e3 is added; e2 keeps its specification
            // entry without a repeat call.
            ValdeLor.Collections.Set added = participants.Minus(this._participants);
            ValdeLor.Collections.Iterator addedEnum = ((ValdeLor.Collections.Collection)added).Iterator();
            int addedI = 0;
            while (addedEnum.hasNext())
            {
                this.addParticipant((IAssociationEnd)addedEnum.next());
                addedI = addedI + 1;
            }

        }

        /// <summary>
        /// <para>Adds an element to participants.</para>
        /// <para>
        /// The participants the role of the classifier in the 0..* aggregation IdAssociationClassifierParticipant;
        /// 
        /// Ordering constraint on IClassifier.participants: participant ordering
        /// </para>
        /// </summary>
        public virtual void addParticipant(IAssociationEnd participant)
        {
            // Same guard sequence as the other participants accessors.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "addParticipant");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "addParticipant");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_participants") != null)
            {
                throw new AmbiguityException("participants", this.getAmbiguity("_participants"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("addParticipant", "participants", this._participants);
            }

            // A true veto ends the call before the set is loaded or changed.
            if (vetoChange(this._participants, participant, "participants"))
            {
                return;
            }

            if ((this._participants == MBase.UndefinedSet))
            {
                this.getParticipants();
            }

            // Insertion into a set, so a duplicate participant is held once.
            this._participants.Insert(participant);
            if ((participant != null))
            {
                // The reverse link is added to a collection on the end (addSpecification) instead
                // of set as a single value, because one end can name several classifiers.
                participant.addSpecification(this);
            }

            // When there is no tool object yet, MFactory is asked to create this classifier in the
            // tool first.
            if ((this._toolObject == null))
            {
                MFactory.createClassifierInTool(this);
            }

            if ((this._toolObject != null))
            {
                MFactory.addParticipantInTool(this, participant);
            }

        }

        /// <summary>
        /// <para>Removes an element from participants.</para>
        /// <para>
        /// The participants the role of the classifier in the 0..* aggregation IdAssociationClassifierParticipant;
        /// 
        /// Ordering constraint on IClassifier.participants: participant ordering
        /// </para>
        /// </summary>
        public virtual void removeParticipant(IAssociationEnd participant)
        {
            // Same guard sequence as the other participants accessors.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "removeParticipant");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "removeParticipant");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_participants") != null)
            {
                throw new AmbiguityException("participants", this.getAmbiguity("_participants"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("removeParticipant", "participants", this._participants);
            }

            // The veto receives the participant first and the collection second.
            if (vetoChange(participant, this._participants, "participants"))
            {
                return;
            }

            if ((this._participants == MBase.UndefinedSet))
            {
                this.getParticipants();
            }

            // The participant is removed from this set before the reverse link is dropped.
            this._participants.Remove(participant);
            if ((participant != null))
            {
                // Unlike the single-valued links, there is no ownership check here: any non-null
                // participant has this classifier removed from its specifications.
                participant.removeSpecification(this);
            }

            // The classifier is created in the tool when needed before the removal is sent.
            if ((this._toolObject == null))
            {
                MFactory.createClassifierInTool(this);
            }

            if ((this._toolObject != null))
            {
                MFactory.removeParticipantInTool(this, participant);
            }

        }

        /// <summary>
        /// <para>Getter for features.</para>
        /// <para>
        /// The features the role of the parent in the 0..* aggregation IdAssociationClassifierFeature;
        /// 
        /// Ordering constraint on IClassifier.features: feature ordering
        /// </para>
        /// </summary>
        public virtual ValdeLor.Collections.Sequence getFeatures()
        {
            // The features accessors use the same guards but work on a Sequence, checked against
            // MBase.UndefinedSequence.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "getFeatures");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "getFeatures");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_features") != null)
            {
                throw new AmbiguityException("features", this.getAmbiguity("_features"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("getFeatures", "features", this._features);
            }

            // A loaded sequence is returned as the live instance, the same one the feature filters
            // iterate.
            if ((this._features != MBase.UndefinedSequence))
            {
                return this._features;
            }
            else
            {
                // The field is replaced with an empty sequence before the setter runs, so
                // setFeatures does not call back into this getter.
                this._features = MFactory.newSequence();
                if ((this._toolObject != null))
                {
                    // Fetched features pass through setFeatures, so each is added with addFeature
                    // in the order the tool result provides.
                    this.setFeatures(MFactory.getFeaturesFromTool(this, this._features));
                }

                return this._features;
            }
        }

        /// <summary>
        /// <para>Setter for features.</para>
        /// <para>
        /// The features the role of the parent in the 0..* aggregation IdAssociationClassifierFeature;
        /// 
        /// Ordering constraint on IClassifier.features: feature ordering
        /// </para>
        /// </summary>
        public virtual void setFeatures(ValdeLor.Collections.Sequence features)
        {
            // The setter runs the same guards as the features getter.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "setFeatures");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "setFeatures");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_features") != null)
            {
                throw new AmbiguityException("features", this.getAmbiguity("_features"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("setFeatures", "features", this._features);
            }

            // The setter loads the current sequence first, so the equality check below compares
            // against real contents.
            if ((this._features == MBase.UndefinedSequence))
            {
                this.getFeatures();
            }

            // Null is treated as an empty sequence, so setFeatures(null) removes every current
            // feature.
            if ((features == null))
            {
                features = MFactory.newSequence();
            }

            // When Equals reports the argument equal to the current sequence, the method returns
            // without removing or re-adding anything.
            if (this._features.Equals(features))
            {
                return;
            }

            // Unlike the set-valued setters, this one does not compute a difference: it removes
            // every current feature. Turning the sequence into a set means a feature listed twice
            // is visited once.
            ValdeLor.Collections.Iterator removedEnum = ((ValdeLor.Collections.Collection)((ValdeLor.Collections.Collection)this._features).ToSet()).Iterator();
            int removedI = 0;
            while (removedEnum.hasNext())
            {
                // Each feature is removed through removeFeature, so its owner is cleared while it
                // still points here, and the tool is updated.
                this.removeFeature((IFeature)removedEnum.next());
                removedI = removedI + 1;
            }

            // The argument is then added in full, in its own iteration order. Example: current [a,
            // b] and argument [b, a] remove a and b, then add b and then a; each feature is
            // detached and then reattached.
            ValdeLor.Collections.Iterator addedEnum = ((ValdeLor.Collections.Collection)features).Iterator();
            int addedI = 0;
            while (addedEnum.hasNext())
            {
                // Each addition can be vetoed on its own; a vetoed feature is left out while the
                // rest are still added.
                this.addFeature((IFeature)addedEnum.next());
                addedI = addedI + 1;
            }

        }

        /// <summary>
        /// <para>Adds an element to features.</para>
        /// <para>
        /// The features the role of the parent in the 0..* aggregation IdAssociationClassifierFeature;
        /// 
        /// Ordering constraint on IClassifier.features: feature ordering
        /// </para>
        /// </summary>
        public virtual void addFeature(IFeature feature)
        {
            // Same guard sequence as the other features accessors.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "addFeature");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "addFeature");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_features") != null)
            {
                throw new AmbiguityException("features", this.getAmbiguity("_features"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("addFeature", "features", this._features);
            }

            // A true veto leaves the sequence, the feature's owner and the tool unchanged.
            if (vetoChange(this._features, feature, "features"))
            {
                return;
            }

            // The sequence is loaded first, so a new feature joins the tool's existing features
            // and does not replace them.
            if ((this._features == MBase.UndefinedSequence))
            {
                this.getFeatures();
            }

            // Insert on a Sequence; the feature filters later return features in the order they
            // are held here.
            this._features.Insert(feature);
            if ((feature != null))
            {
                // The feature's owner is set to this classifier so that both sides agree.
                feature.setOwner(this);
            }

            // When there is no tool object yet, MFactory is asked to create this classifier in the
            // tool first.
            if ((this._toolObject == null))
            {
                MFactory.createClassifierInTool(this);
            }

            if ((this._toolObject != null))
            {
                MFactory.addFeatureInTool(this, feature);
            }

        }

        /// <summary>
        /// <para>Removes an element from features.</para>
        /// <para>
        /// The features the role of the parent in the 0..* aggregation IdAssociationClassifierFeature;
        /// 
        /// Ordering constraint on IClassifier.features: feature ordering
        /// </para>
        /// </summary>
        public virtual void removeFeature(IFeature feature)
        {
            // Same guard sequence as the other features accessors.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "removeFeature");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "removeFeature");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_features") != null)
            {
                throw new AmbiguityException("features", this.getAmbiguity("_features"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("removeFeature", "features", this._features);
            }

            // The veto receives the feature first and the collection second.
            if (vetoChange(feature, this._features, "features"))
            {
                return;
            }

            if ((this._features == MBase.UndefinedSequence))
            {
                this.getFeatures();
            }

            // The feature is removed from the sequence before its owner is checked.
            this._features.Remove(feature);
            // The owner is cleared only while it still names this classifier, so a feature already
            // moved to another classifier keeps that owner; the cast requires the concrete
            // MFeature type.
            if (((feature != null)
                        && (((MFeature)feature)._owner == this)))
            {
                feature.setOwner(null);
            }

            // The classifier is created in the tool when needed, and the removal is sent only if a
            // tool object then exists.
            if ((this._toolObject == null))
            {
                MFactory.createClassifierInTool(this);
            }

            if ((this._toolObject != null))
            {
                MFactory.removeFeatureInTool(this, feature);
            }

        }

        /// <summary>
        /// <para>Getter for classifierInStates.</para>
        /// <para>
        /// The classifierInStates the role of the child in the 0..* aggregation IdAssociationClassifierInState;
        /// 
        /// Ordering constraint on IClassifier.classifierInStates: {}
        /// </para>
        /// </summary>
        public virtual ValdeLor.Collections.Set getClassifierInStates()
        {
            // The classifierInStates accessors follow the same guard and lazy-load pattern; their
            // back-reference is the element's type.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "getClassifierInStates");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "getClassifierInStates");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_classifierInStates") != null)
            {
                throw new AmbiguityException("classifierInStates", this.getAmbiguity("_classifierInStates"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("getClassifierInStates", "classifierInStates", this._classifierInStates);
            }

            // Later calls return the same set instance that earlier calls returned.
            if ((this._classifierInStates != MBase.UndefinedSet))
            {
                return this._classifierInStates;
            }
            else
            {
                // The field is replaced with an empty set before the setter runs, so
                // setClassifierInStates does not call back into this getter.
                this._classifierInStates = MFactory.newSet();
                if ((this._toolObject != null))
                {
                    // Each element fetched from the tool goes through addClassifierInState, which
                    // sets its type to this classifier.
                    this.setClassifierInStates(MFactory.getClassifierInStatesFromTool(this, this._classifierInStates));
                }

                return this._classifierInStates;
            }
        }

        /// <summary>
        /// <para>Setter for classifierInStates.</para>
        /// <para>
        /// The classifierInStates the role of the child in the 0..* aggregation IdAssociationClassifierInState;
        /// 
        /// Ordering constraint on IClassifier.classifierInStates: {}
        /// </para>
        /// </summary>
        public virtual void setClassifierInStates(ValdeLor.Collections.Set classifierInStates)
        {
            // The setter runs the same guards as the classifierInStates getter.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "setClassifierInStates");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "setClassifierInStates");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_classifierInStates") != null)
            {
                throw new AmbiguityException("classifierInStates", this.getAmbiguity("_classifierInStates"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("setClassifierInStates", "classifierInStates", this._classifierInStates);
            }

            if ((this._classifierInStates == MBase.UndefinedSet))
            {
                this.getClassifierInStates();
            }

            if ((classifierInStates == null))
            {
                classifierInStates = MFactory.newSet();
            }

            // Example: current {s1, s2} and argument {s2} give removed {s1}, and s1's type is
            // cleared if it still points here.
            ValdeLor.Collections.Set removed = this._classifierInStates.Minus(classifierInStates);
            ValdeLor.Collections.Iterator removedEnum = ((ValdeLor.Collections.Collection)removed).Iterator();
            int removedI = 0;
            while (removedEnum.hasNext())
            {
                this.removeClassifierInState((IClassifierInState)removedEnum.next());
                removedI = removedI + 1;
            }

            // Computed after the removals, so only elements missing from the current set are
            // added.
            ValdeLor.Collections.Set added = classifierInStates.Minus(this._classifierInStates);
            ValdeLor.Collections.Iterator addedEnum = ((ValdeLor.Collections.Collection)added).Iterator();
            int addedI = 0;
            while (addedEnum.hasNext())
            {
                this.addClassifierInState((IClassifierInState)addedEnum.next());
                addedI = addedI + 1;
            }

        }

        /// <summary>
        /// <para>Adds an element to classifierInStates.</para>
        /// <para>
        /// The classifierInStates the role of the child in the 0..* aggregation IdAssociationClassifierInState;
        /// 
        /// Ordering constraint on IClassifier.classifierInStates: {}
        /// </para>
        /// </summary>
        public virtual void addClassifierInState(IClassifierInState classifierInState)
        {
            // Same guard sequence as the other classifierInStates accessors.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "addClassifierInState");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "addClassifierInState");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_classifierInStates") != null)
            {
                throw new AmbiguityException("classifierInStates", this.getAmbiguity("_classifierInStates"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("addClassifierInState", "classifierInStates", this._classifierInStates);
            }

            // A true veto ends the call before the set is loaded or changed.
            if (vetoChange(this._classifierInStates, classifierInState, "classifierInStates"))
            {
                return;
            }

            if ((this._classifierInStates == MBase.UndefinedSet))
            {
                this.getClassifierInStates();
            }

            // Set insertion, so an element already held is not duplicated.
            this._classifierInStates.Insert(classifierInState);
            if ((classifierInState != null))
            {
                // The element's type is set to this classifier so that it points back to the
                // classifier that now holds it.
                classifierInState.setType(this);
            }

            // When there is no tool object yet, MFactory is asked to create this classifier in the
            // tool first.
            if ((this._toolObject == null))
            {
                MFactory.createClassifierInTool(this);
            }

            if ((this._toolObject != null))
            {
                MFactory.addClassifierInStateInTool(this, classifierInState);
            }

        }

        /// <summary>
        /// <para>Removes an element from classifierInStates.</para>
        /// <para>
        /// The classifierInStates the role of the child in the 0..* aggregation IdAssociationClassifierInState;
        /// 
        /// Ordering constraint on IClassifier.classifierInStates: {}
        /// </para>
        /// </summary>
        public virtual void removeClassifierInState(IClassifierInState classifierInState)
        {
            // Same guard sequence as the other classifierInStates accessors.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "removeClassifierInState");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "removeClassifierInState");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_classifierInStates") != null)
            {
                throw new AmbiguityException("classifierInStates", this.getAmbiguity("_classifierInStates"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("removeClassifierInState", "classifierInStates", this._classifierInStates);
            }

            // The veto receives the element first and the collection second.
            if (vetoChange(classifierInState, this._classifierInStates, "classifierInStates"))
            {
                return;
            }

            if ((this._classifierInStates == MBase.UndefinedSet))
            {
                this.getClassifierInStates();
            }

            // The element is removed from the set before its type is checked.
            this._classifierInStates.Remove(classifierInState);
            // The type is cleared only while it still names this classifier; the cast requires the
            // concrete MClassifierInState type.
            if (((classifierInState != null)
                        && (((MClassifierInState)classifierInState)._type == this)))
            {
                classifierInState.setType(null);
            }

            // The classifier is created in the tool when needed before the removal is sent.
            if ((this._toolObject == null))
            {
                MFactory.createClassifierInTool(this);
            }

            if ((this._toolObject != null))
            {
                MFactory.removeClassifierInStateInTool(this, classifierInState);
            }

        }

        /// <summary>
        /// <para>Getter for associationEnds.</para>
        /// <para>
        /// The associationEnds the role of the parent in the 0..* aggregation IdAssociationClassifierAssociationEnds;
        /// 
        /// Ordering constraint on IClassifier.associationEnds: {}
        /// </para>
        /// </summary>
        public virtual ValdeLor.Collections.Set getAssociationEnds()
        {
            // The association ends loaded here also feed getAssociations, getAssociationEnd and
            // both relationship queries, so any of those calls can trigger this lazy load and its
            // guards.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "getAssociationEnds");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "getAssociationEnds");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_associationEnds") != null)
            {
                throw new AmbiguityException("associationEnds", this.getAmbiguity("_associationEnds"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("getAssociationEnds", "associationEnds", this._associationEnds);
            }

            // Later calls return the same set instance that earlier calls returned.
            if ((this._associationEnds != MBase.UndefinedSet))
            {
                return this._associationEnds;
            }
            else
            {
                // The field is replaced with an empty set before the setter runs, so
                // setAssociationEnds does not call back into this getter.
                this._associationEnds = MFactory.newSet();
                if ((this._toolObject != null))
                {
                    // Each end fetched from the tool goes through addAssociationEnd, which sets
                    // its type to this classifier.
                    this.setAssociationEnds(MFactory.getAssociationEndsFromTool(this, this._associationEnds));
                }

                return this._associationEnds;
            }
        }

        /// <summary>
        /// <para>Setter for associationEnds.</para>
        /// <para>
        /// The associationEnds the role of the parent in the 0..* aggregation IdAssociationClassifierAssociationEnds;
        /// 
        /// Ordering constraint on IClassifier.associationEnds: {}
        /// </para>
        /// </summary>
        public virtual void setAssociationEnds(ValdeLor.Collections.Set associationEnds)
        {
            // The setter runs the same guards as the associationEnds getter.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "setAssociationEnds");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "setAssociationEnds");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_associationEnds") != null)
            {
                throw new AmbiguityException("associationEnds", this.getAmbiguity("_associationEnds"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("setAssociationEnds", "associationEnds", this._associationEnds);
            }

            if ((this._associationEnds == MBase.UndefinedSet))
            {
                this.getAssociationEnds();
            }

            if ((associationEnds == null))
            {
                associationEnds = MFactory.newSet();
            }

            // Example: current {e1, e2} and argument {e2, e3} give removed {e1}, which also drops
            // e1's association from getAssociations.
            ValdeLor.Collections.Set removed = this._associationEnds.Minus(associationEnds);
            ValdeLor.Collections.Iterator removedEnum = ((ValdeLor.Collections.Collection)removed).Iterator();
            int removedI = 0;
            while (removedEnum.hasNext())
            {
                this.removeAssociationEnd((IAssociationEnd)removedEnum.next());
                removedI = removedI + 1;
            }

            // Computed after the removals, so here only e3 is added and e2 is not touched.
            ValdeLor.Collections.Set added = associationEnds.Minus(this._associationEnds);
            ValdeLor.Collections.Iterator addedEnum = ((ValdeLor.Collections.Collection)added).Iterator();
            int addedI = 0;
            while (addedEnum.hasNext())
            {
                this.addAssociationEnd((IAssociationEnd)addedEnum.next());
                addedI = addedI + 1;
            }

        }

        /// <summary>
        /// <para>Adds an element to associationEnds.</para>
        /// <para>
        /// The associationEnds the role of the parent in the 0..* aggregation IdAssociationClassifierAssociationEnds;
        /// 
        /// Ordering constraint on IClassifier.associationEnds: {}
        /// </para>
        /// </summary>
        public virtual void addAssociationEnd(IAssociationEnd associationEnd)
        {
            // Same guard sequence as the other associationEnds accessors.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "addAssociationEnd");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "addAssociationEnd");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_associationEnds") != null)
            {
                throw new AmbiguityException("associationEnds", this.getAmbiguity("_associationEnds"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("addAssociationEnd", "associationEnds", this._associationEnds);
            }

            // A true veto leaves the set, the end's type and the tool unchanged.
            if (vetoChange(this._associationEnds, associationEnd, "associationEnds"))
            {
                return;
            }

            if ((this._associationEnds == MBase.UndefinedSet))
            {
                this.getAssociationEnds();
            }

            // Set insertion, so adding an end already held does not duplicate it.
            this._associationEnds.Insert(associationEnd);
            if ((associationEnd != null))
            {
                // The end's type is pointed at this classifier, which is what marks the end as
                // belonging to this classifier in the model.
                associationEnd.setType(this);
            }

            // When there is no tool object yet, MFactory is asked to create this classifier in the
            // tool first.
            if ((this._toolObject == null))
            {
                MFactory.createClassifierInTool(this);
            }

            if ((this._toolObject != null))
            {
                MFactory.addAssociationEndInTool(this, associationEnd);
            }

        }

        /// <summary>
        /// <para>Removes an element from associationEnds.</para>
        /// <para>
        /// The associationEnds the role of the parent in the 0..* aggregation IdAssociationClassifierAssociationEnds;
        /// 
        /// Ordering constraint on IClassifier.associationEnds: {}
        /// </para>
        /// </summary>
        public virtual void removeAssociationEnd(IAssociationEnd associationEnd)
        {
            // Same guard sequence as the other associationEnds accessors.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "removeAssociationEnd");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "removeAssociationEnd");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_associationEnds") != null)
            {
                throw new AmbiguityException("associationEnds", this.getAmbiguity("_associationEnds"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("removeAssociationEnd", "associationEnds", this._associationEnds);
            }

            // The veto receives the end first and the collection second.
            if (vetoChange(associationEnd, this._associationEnds, "associationEnds"))
            {
                return;
            }

            if ((this._associationEnds == MBase.UndefinedSet))
            {
                this.getAssociationEnds();
            }

            // The end is removed from the set before its type is checked.
            this._associationEnds.Remove(associationEnd);
            // The type is cleared only while it still names this classifier; the cast requires the
            // concrete MAssociationEnd type.
            if (((associationEnd != null)
                        && (((MAssociationEnd)associationEnd)._type == this)))
            {
                associationEnd.setType(null);
            }

            // The classifier is created in the tool when needed, and the removal is sent only if a
            // tool object then exists.
            if ((this._toolObject == null))
            {
                MFactory.createClassifierInTool(this);
            }

            if ((this._toolObject != null))
            {
                MFactory.removeAssociationEndInTool(this, associationEnd);
            }

        }

        /// <summary>
        /// <para>Getter for ownedElements.</para>
        /// <para>
        /// The ownedElements the role of the namespace in the 0..* aggregation IdAssociationClassifierOwnedElement;
        /// 
        /// Subsetting constraint on IClassifier: this.ownedElements &lt;= IGeneralizableElement.specializations
        /// </para>
        /// </summary>
        public virtual ValdeLor.Collections.Set getOwnedElements()
        {
            // The ownedElements accessors follow the same guard and lazy-load pattern; their
            // back-reference is the element's namespace.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "getOwnedElements");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "getOwnedElements");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_ownedElements") != null)
            {
                throw new AmbiguityException("ownedElements", this.getAmbiguity("_ownedElements"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("getOwnedElements", "ownedElements", this._ownedElements);
            }

            // Later calls return the same set instance that earlier calls returned.
            if ((this._ownedElements != MBase.UndefinedSet))
            {
                return this._ownedElements;
            }
            else
            {
                // The field is replaced with an empty set before the setter runs, so
                // setOwnedElements does not call back into this getter.
                this._ownedElements = MFactory.newSet();
                if ((this._toolObject != null))
                {
                    // Each owned element from the tool goes through addOwnedElement, which sets
                    // its namespace to this classifier.
                    this.setOwnedElements(MFactory.getOwnedElementsFromTool(this, this._ownedElements));
                }

                return this._ownedElements;
            }
        }

        /// <summary>
        /// <para>Setter for ownedElements.</para>
        /// <para>
        /// The ownedElements the role of the namespace in the 0..* aggregation IdAssociationClassifierOwnedElement;
        /// 
        /// Subsetting constraint on IClassifier: this.ownedElements &lt;= IGeneralizableElement.specializations
        /// </para>
        /// </summary>
        public virtual void setOwnedElements(ValdeLor.Collections.Set ownedElements)
        {
            // The setter runs the same guards as the ownedElements getter.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "setOwnedElements");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "setOwnedElements");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_ownedElements") != null)
            {
                throw new AmbiguityException("ownedElements", this.getAmbiguity("_ownedElements"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("setOwnedElements", "ownedElements", this._ownedElements);
            }

            if ((this._ownedElements == MBase.UndefinedSet))
            {
                this.getOwnedElements();
            }

            if ((ownedElements == null))
            {
                ownedElements = MFactory.newSet();
            }

            // Example: current {m1, m2} and argument {m2, m3} give removed {m1}, whose namespace
            // is cleared if it still names this classifier.
            ValdeLor.Collections.Set removed = this._ownedElements.Minus(ownedElements);
            ValdeLor.Collections.Iterator removedEnum = ((ValdeLor.Collections.Collection)removed).Iterator();
            int removedI = 0;
            while (removedEnum.hasNext())
            {
                this.removeOwnedElement((IModelElement)removedEnum.next());
                removedI = removedI + 1;
            }

            // Computed after the removals, so here only m3 is added and m2 keeps its namespace.
            ValdeLor.Collections.Set added = ownedElements.Minus(this._ownedElements);
            ValdeLor.Collections.Iterator addedEnum = ((ValdeLor.Collections.Collection)added).Iterator();
            int addedI = 0;
            while (addedEnum.hasNext())
            {
                this.addOwnedElement((IModelElement)addedEnum.next());
                addedI = addedI + 1;
            }

        }

        /// <summary>
        /// <para>Adds an element to ownedElements.</para>
        /// <para>
        /// The ownedElements the role of the namespace in the 0..* aggregation IdAssociationClassifierOwnedElement;
        /// 
        /// Subsetting constraint on IClassifier: this.ownedElements &lt;= IGeneralizableElement.specializations
        /// </para>
        /// </summary>
        public virtual void addOwnedElement(IModelElement ownedElement)
        {
            // Same guard sequence as the other ownedElements accessors.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "addOwnedElement");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "addOwnedElement");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_ownedElements") != null)
            {
                throw new AmbiguityException("ownedElements", this.getAmbiguity("_ownedElements"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("addOwnedElement", "ownedElements", this._ownedElements);
            }

            // A true veto ends the call before the set is loaded or changed.
            if (vetoChange(this._ownedElements, ownedElement, "ownedElements"))
            {
                return;
            }

            if ((this._ownedElements == MBase.UndefinedSet))
            {
                this.getOwnedElements();
            }

            // Set insertion, so an element already owned is not duplicated.
            this._ownedElements.Insert(ownedElement);
            if ((ownedElement != null))
            {
                // The element's namespace is set to this classifier so that both sides agree.
                ownedElement.setNamespace(this);
            }

            // When there is no tool object yet, MFactory is asked to create this classifier in the
            // tool first.
            if ((this._toolObject == null))
            {
                MFactory.createClassifierInTool(this);
            }

            if ((this._toolObject != null))
            {
                // Reached only when a tool object exists by now; otherwise the addition stays in
                // memory.
                MFactory.addOwnedElementInTool(this, ownedElement);
            }

        }

        /// <summary>
        /// <para>Removes an element from ownedElements.</para>
        /// <para>
        /// The ownedElements the role of the namespace in the 0..* aggregation IdAssociationClassifierOwnedElement;
        /// 
        /// Subsetting constraint on IClassifier: this.ownedElements &lt;= IGeneralizableElement.specializations
        /// </para>
        /// </summary>
        public virtual void removeOwnedElement(IModelElement ownedElement)
        {
            // Same guard sequence as the other ownedElements accessors.
            if ((MElement._debugSecurityEnabled && (!MBase._winSecurityMgr.getIsAccessible())))
            {
                throw new WinSecurityException(this.GetType().FullName, "removeOwnedElement");
            }

            if (this._isDeleted)
            {
                throw new WinDeletionException(this.GetType().FullName, "removeOwnedElement");
            }

            if (MElement._ambiguityEnabled && this.getAmbiguity("_ownedElements") != null)
            {
                throw new AmbiguityException("ownedElements", this.getAmbiguity("_ownedElements"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("removeOwnedElement", "ownedElements", this._ownedElements);
            }

            // The veto receives the element first and the collection second.
            if (vetoChange(ownedElement, this._ownedElements, "ownedElements"))
            {
                return;
            }

            if ((this._ownedElements == MBase.UndefinedSet))
            {
                this.getOwnedElements();
            }

            // The element is removed from the set before its namespace is checked.
            this._ownedElements.Remove(ownedElement);
            // The namespace is cleared only while it still names this classifier, so an element
            // already moved elsewhere keeps its new namespace; the cast requires the concrete
            // MModelElement type.
            if (((ownedElement != null)
                        && (((MModelElement)ownedElement)._namespace == this)))
            {
                ownedElement.setNamespace(null);
            }

            // The classifier is created in the tool when needed, and the removal is sent only if a
            // tool object then exists.
            if ((this._toolObject == null))
            {
                MFactory.createClassifierInTool(this);
            }

            if ((this._toolObject != null))
            {
                MFactory.removeOwnedElementInTool(this, ownedElement);
            }

        }

    }
}
