/*
 * Holds a collaboration's links to a represented classifier, a represented operation, a set of
 * interactions and a set of constraining elements. Each link is loaded lazily and kept in step
 * with the linked objects and with an external tool object. Every accessor first runs the same
 * guards: the security check, the deletion check, the ambiguity check and optional monitoring.
 * Getters replace an Undefined sentinel by fetching the value from the tool through MFactory and
 * storing it through the matching setter. Setters and add/remove methods update the other end of
 * each link, create the tool-side collaboration if none exists and push the change to it.
 */
using System;
using ValdeLor;
using ValdeLor.Collections;
using com.ms.vjsharp.cor;
using java.lang;

namespace UML13
{
    /// <summary>
    /// Implementation of <see cref="UML13.ICollaboration"/>
    /// </summary>
    [JavaInterfaces("1;UML13/ICollaboration;")]
    public class MCollaboration : MNamespace, ICollaboration
    {

        /// <summary>
        /// Starts as MBase.UndefinedClassifier, meaning not yet loaded; null after loading means
        /// there is no represented classifier.
        /// </summary>
        public IClassifier _representedClassifier;
        
        /// <summary>
        /// Undefined sentinel until first read; afterwards a set of IInteraction whose members get
        /// this collaboration as their context.
        /// </summary>
        public Set _interactions;
        
        /// <summary>
        /// Same sentinel scheme as _representedClassifier, using MBase.UndefinedOperation.
        /// </summary>
        public IOperation _representedOperation;
        
        /// <summary>
        /// Undefined sentinel until first read; each member added here is told about this
        /// collaboration through addCollaboration.
        /// </summary>
        public Set _constrainingElements;
        

        /// <summary>
        /// Every constructor sets all four links to their Undefined sentinels, so the first getter
        /// or mutator call loads them.
        /// </summary>
        public MCollaboration(System.String name):base(name)
        {

            _representedClassifier = MBase.UndefinedClassifier;
            _interactions = MBase.UndefinedSet;
            _representedOperation = MBase.UndefinedOperation;
            _constrainingElements = MBase.UndefinedSet;
        }


        /// <summary>
        /// Links start Undefined here too, so each one is fetched through MFactory on first read
        /// rather than at construction.
        /// </summary>
        public MCollaboration(System.Object toolObject):base(toolObject)
        {

            _representedClassifier = MBase.UndefinedClassifier;
            _interactions = MBase.UndefinedSet;
            _representedOperation = MBase.UndefinedOperation;
            _constrainingElements = MBase.UndefinedSet;
        }


        public MCollaboration()
        {

            _representedClassifier = MBase.UndefinedClassifier;
            _interactions = MBase.UndefinedSet;
            _representedOperation = MBase.UndefinedOperation;
            _constrainingElements = MBase.UndefinedSet;
        }

        /// <summary>
        /// Interface Method
        /// </summary>
        public virtual IClassifier getRepresentedClassifier()
        {
            // Guard order shared by every accessor: throws when debug security is on and the
            // security manager denies access, when this element is deleted, or when ambiguity
            // checking is on and this field has an ambiguity recorded, and only then reports to
            // monitor.
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "getRepresentedClassifier");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "getRepresentedClassifier");
            if (MElement._ambiguityEnabled && getAmbiguity("_representedClassifier") != null)
                throw new AmbiguityException("representedClassifier", getAmbiguity("_representedClassifier"));
            if (MElement._monitorEnabled)
                monitor("getRepresentedClassifier", "representedClassifier", _representedClassifier);
            // Any value other than the sentinel, including null, counts as loaded and is returned
            // without consulting the tool.
            if (this._representedClassifier != MBase.UndefinedClassifier)
                return _representedClassifier;
            // The sentinel is cleared before the setter is called because the setter reloads only
            // while the field is Undefined; without this step the getter and setter would call
            // each other endlessly. With no tool object the result stays null.
            this._representedClassifier = null;
            // The fetched classifier goes through the setter, so the classifier's back link and
            // the tool are updated as for any other change.
            if ((object)_toolObject != null) this.setRepresentedClassifier(MFactory.getRepresentedClassifierFromTool(this, _representedClassifier));
            return this._representedClassifier;
        }


        public virtual void setRepresentedClassifier(IClassifier representedClassifier)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "setRepresentedClassifier");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "setRepresentedClassifier");
            if (MElement._ambiguityEnabled && getAmbiguity("_representedClassifier") != null)
                throw new AmbiguityException("representedClassifier", getAmbiguity("_representedClassifier"));
            if (MElement._monitorEnabled)
                monitor("setRepresentedClassifier", "representedClassifier", _representedClassifier);
            // A vetoed change returns before any field, back link or tool is touched.
            if (vetoChange(_representedClassifier, representedClassifier, "representedClassifier"))
                return;
            // Loads the old value first, so that the previous classifier can have this
            // collaboration removed from it below.
            if (this._representedClassifier == MBase.UndefinedClassifier) this.getRepresentedClassifier();
            IClassifier temp = this._representedClassifier;
            this._representedClassifier = representedClassifier;
            // Back links are updated after the field is assigned: the old classifier drops this
            // collaboration and the new one gains it. Null on either side skips that half.
            if (temp != null) {
                temp.removeCollaboration(this);
            }

            if (representedClassifier != null) {
                representedClassifier.addCollaboration(this);
            }
            // Creates the tool-side collaboration on the first change. The next test re-reads
            // _toolObject, so the value is pushed whenever a tool object exists after that call.
            if ((object)_toolObject == null) MFactory.createCollaborationInTool(this);
            if ((object)_toolObject != null) MFactory.setRepresentedClassifierInTool(this, _representedClassifier);
        }
        
        public virtual Set getInteractions()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "getInteractions");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "getInteractions");
            if (MElement._ambiguityEnabled && getAmbiguity("_interactions") != null)
                throw new AmbiguityException("interactions", getAmbiguity("_interactions"));
            if (MElement._monitorEnabled)
                monitor("getInteractions", "interactions", _interactions);
            // An empty set is a loaded value and is not fetched again.
            if (this._interactions != MBase.UndefinedSet)
                return _interactions;
            // A fresh empty set replaces the sentinel before setInteractions runs. That setter
            // then sees a loaded field, diffs against the empty set and adds each fetched
            // interaction one by one.
            this._interactions = MFactory.newSet();
            if ((object)_toolObject != null) this.setInteractions(MFactory.getInteractionsFromTool(this, _interactions));
            return this._interactions;
        }

        public virtual void setInteractions(Set interactions)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "setInteractions");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "setInteractions");
            if (MElement._ambiguityEnabled && getAmbiguity("_interactions") != null)
                throw new AmbiguityException("interactions", getAmbiguity("_interactions"));
            if (MElement._monitorEnabled)
                monitor("setInteractions", "interactions", _interactions);
            // Loads the current set first, so the difference below is taken against real members
            // and not against the sentinel.
            if (this._interactions == MBase.UndefinedSet) this.getInteractions();
            // Null is treated as the empty set, so passing null removes every current interaction.
            if (interactions == null) interactions = MFactory.newSet();
            // Applies the change as a difference. Members absent from the new set are removed,
            // then new members absent from the current set are added. Each step goes through
            // removeInteraction or addInteraction, so contexts and the tool stay in step. Example:
            // current {A, B} with new {B, C} removes A, adds C and leaves B untouched.
            Set localSetMinus1 = (Set)_interactions.Minus(interactions);
            Iterator localIterator1 = localSetMinus1.Iterator();
            for (int i = 0; localIterator1.hasNext(); i++)
                this.removeInteraction((IInteraction)localIterator1.next());


            // Computed after the removals, when only shared members remain, so the result equals
            // the new set minus the original set.
            Set localSetMinus2 = interactions.Minus(_interactions) as Set;
            Iterator localIterator2 = localSetMinus2.Iterator();
            for (int i = 0; localIterator2.hasNext(); i++)
                this.addInteraction((IInteraction)localIterator2.next());
            
        }

        public virtual void addInteraction(IInteraction interaction)
        {
            
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "addInteraction");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "addInteraction");
            if (MElement._ambiguityEnabled && getAmbiguity("_interactions") != null)
                throw new AmbiguityException("interactions", getAmbiguity("_interactions"));
            if (MElement._monitorEnabled)
                monitor("addInteraction", "interactions", _interactions);
            // The veto runs before lazy loading, so a vetoed add leaves the set Undefined if it
            // had not been read yet.
            if (vetoChange(_interactions, interaction, "interactions"))
                return;
            if (this._interactions == MBase.UndefinedSet) this.getInteractions();
            // Inserted before setContext is called, so the set already holds the interaction when
            // the interaction is pointed at this collaboration.
            this._interactions.Insert(interaction);
            if (interaction != null) interaction.setContext((ICollaboration)this);
            if ((object)_toolObject == null) MFactory.createCollaborationInTool(this);
            if ((object)_toolObject != null) MFactory.addInteractionInTool(this, interaction);
            
        }

        public virtual void removeInteraction(IInteraction interaction)
        {
            
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "removeInteraction");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "removeInteraction");
            if (MElement._ambiguityEnabled && getAmbiguity("_interactions") != null)
                throw new AmbiguityException("interactions", getAmbiguity("_interactions"));
            if (MElement._monitorEnabled)
                monitor("removeInteraction", "interactions", _interactions);
            // The arguments here are the element first and the set second, the reverse of the
            // order used in addInteraction.
            if (vetoChange(interaction, _interactions, "interactions"))
                return;
            if (this._interactions == MBase.UndefinedSet) this.getInteractions();
            this._interactions.Remove(interaction);
            // Clears the context only while it still points here, so an interaction already moved
            // to another collaboration keeps its new context. The cast requires the interaction to
            // be an MInteraction.
            if (interaction != null && ((MInteraction)interaction)._context == this) interaction.setContext(null);
            if ((object)_toolObject == null) MFactory.createCollaborationInTool(this);
            if ((object)_toolObject != null) MFactory.removeInteractionInTool(this, interaction);
            
        }
        
        public virtual IOperation getRepresentedOperation()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "getRepresentedOperation");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "getRepresentedOperation");
            if (MElement._ambiguityEnabled && getAmbiguity("_representedOperation") != null)
                throw new AmbiguityException("representedOperation", getAmbiguity("_representedOperation"));
            if (MElement._monitorEnabled)
                monitor("getRepresentedOperation", "representedOperation", _representedOperation);
            // Same lazy load as getRepresentedClassifier.
            if (this._representedOperation != MBase.UndefinedOperation)
                return _representedOperation;
            // Null replaces the sentinel before the setter runs, which stops the getter-setter
            // cycle and leaves null when there is no tool object.
            this._representedOperation = null;
            if ((object)_toolObject != null) this.setRepresentedOperation(MFactory.getRepresentedOperationFromTool(this, _representedOperation));
            return this._representedOperation;
        }


        public virtual void setRepresentedOperation(IOperation representedOperation)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "setRepresentedOperation");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "setRepresentedOperation");
            if (MElement._ambiguityEnabled && getAmbiguity("_representedOperation") != null)
                throw new AmbiguityException("representedOperation", getAmbiguity("_representedOperation"));
            if (MElement._monitorEnabled)
                monitor("setRepresentedOperation", "representedOperation", _representedOperation);
            // A veto leaves the field, both operations and the tool unchanged.
            if (vetoChange(_representedOperation, representedOperation, "representedOperation"))
                return;
            // Loads the previous operation so that it can drop this collaboration below.
            if (this._representedOperation == MBase.UndefinedOperation) this.getRepresentedOperation();
            IOperation temp = this._representedOperation;
            this._representedOperation = representedOperation;
            // The old operation loses its back link and the new one gains it; either one may be
            // null.
            if (temp != null) {
                temp.removeCollaboration(this);
            }

            if (representedOperation != null) {
                representedOperation.addCollaboration(this);
            }
            // Same create-then-push sequence as setRepresentedClassifier.
            if ((object)_toolObject == null) MFactory.createCollaborationInTool(this);
            if ((object)_toolObject != null) MFactory.setRepresentedOperationInTool(this, _representedOperation);
        }
        
        public virtual Set getConstrainingElements()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "getConstrainingElements");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "getConstrainingElements");
            if (MElement._ambiguityEnabled && getAmbiguity("_constrainingElements") != null)
                throw new AmbiguityException("constrainingElements", getAmbiguity("_constrainingElements"));
            if (MElement._monitorEnabled)
                monitor("getConstrainingElements", "constrainingElements", _constrainingElements);
            if (this._constrainingElements != MBase.UndefinedSet)
                return _constrainingElements;
            // Same empty-set-then-setter load as getInteractions.
            this._constrainingElements = MFactory.newSet();
            if ((object)_toolObject != null) this.setConstrainingElements(MFactory.getConstrainingElementsFromTool(this, _constrainingElements));
            return this._constrainingElements;
        }

        public virtual void setConstrainingElements(Set constrainingElements)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "setConstrainingElements");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "setConstrainingElements");
            if (MElement._ambiguityEnabled && getAmbiguity("_constrainingElements") != null)
                throw new AmbiguityException("constrainingElements", getAmbiguity("_constrainingElements"));
            if (MElement._monitorEnabled)
                monitor("setConstrainingElements", "constrainingElements", _constrainingElements);
            if (this._constrainingElements == MBase.UndefinedSet) this.getConstrainingElements();
            // Null clears every constraining element.
            if (constrainingElements == null) constrainingElements = MFactory.newSet();
            // Same two-pass difference as setInteractions, going through removeConstrainingElement
            // and addConstrainingElement.
            Set localSetMinus1 = (Set)_constrainingElements.Minus(constrainingElements);
            Iterator localIterator1 = localSetMinus1.Iterator();
            for (int i = 0; localIterator1.hasNext(); i++)
                this.removeConstrainingElement((IModelElement)localIterator1.next());


            // Taken after the removals, so it matches the new set minus the original set.
            Set localSetMinus2 = constrainingElements.Minus(_constrainingElements) as Set;
            Iterator localIterator2 = localSetMinus2.Iterator();
            for (int i = 0; localIterator2.hasNext(); i++)
                this.addConstrainingElement((IModelElement)localIterator2.next());
            
        }

        public virtual void addConstrainingElement(IModelElement constrainingElement)
        {
            
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "addConstrainingElement");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "addConstrainingElement");
            if (MElement._ambiguityEnabled && getAmbiguity("_constrainingElements") != null)
                throw new AmbiguityException("constrainingElements", getAmbiguity("_constrainingElements"));
            if (MElement._monitorEnabled)
                monitor("addConstrainingElement", "constrainingElements", _constrainingElements);
            // Vetoed before loading, so the set may still be Undefined afterwards.
            if (vetoChange(_constrainingElements, constrainingElement, "constrainingElements"))
                return;
            if (this._constrainingElements == MBase.UndefinedSet) this.getConstrainingElements();
            this._constrainingElements.Insert(constrainingElement);
            // Back link: the element records this collaboration through addCollaboration, the same
            // call the represented classifier and operation receive.
            if (constrainingElement != null) constrainingElement.addCollaboration((ICollaboration)this);
            if ((object)_toolObject == null) MFactory.createCollaborationInTool(this);
            if ((object)_toolObject != null) MFactory.addConstrainingElementInTool(this, constrainingElement);
            
        }

        public virtual void removeConstrainingElement(IModelElement constrainingElement)
        {
            
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "removeConstrainingElement");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "removeConstrainingElement");
            if (MElement._ambiguityEnabled && getAmbiguity("_constrainingElements") != null)
                throw new AmbiguityException("constrainingElements", getAmbiguity("_constrainingElements"));
            if (MElement._monitorEnabled)
                monitor("removeConstrainingElement", "constrainingElements", _constrainingElements);
            if (vetoChange(constrainingElement, _constrainingElements, "constrainingElements"))
                return;
            if (this._constrainingElements == MBase.UndefinedSet) this.getConstrainingElements();
            this._constrainingElements.Remove(constrainingElement);
            // Unlike removeInteraction, this calls removeCollaboration without first checking
            // which collaboration the element refers to.
            if (constrainingElement != null) constrainingElement.removeCollaboration((ICollaboration)this);
            // Creates the tool collaboration if it is missing, then pushes the removal when a tool
            // object exists.
            if ((object)_toolObject == null) MFactory.createCollaborationInTool(this);
            if ((object)_toolObject != null) MFactory.removeConstrainingElementInTool(this, constrainingElement);
            
        }

    } /*end class MCollaboration*/
}
