/*
 * Models a flow relationship with two lazily loaded sets of model elements, sources and targets,
 * kept in step with the linked elements and with a tool object. The getters fill an empty set from
 * the tool by way of the setters. The setters compute differences against the current set and call
 * the single add and remove methods for each changed element. The add and remove methods update
 * the set, tell the element through its source-flow or target-flow methods, and pass the change to
 * the tool, first creating the flow there if it has no tool object. Every public method runs the
 * same security, deletion, ambiguity and monitor guards first.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using ValdeLor.Collections;

namespace UML13
{
    [JavaInterfaces("1;UML13/IFlow;")]
    public class MFlow : MRelationship, IFlow
    {
        /// <summary>
        /// Starts as MBase.UndefinedSet. Once loaded it is a real set, possibly empty, and the add
        /// and remove methods change it in place.
        /// </summary>
        public Set _sources;

        public Set _targets;

        public MFlow(object toolObject)
            : base(toolObject)
        {
            this._sources = MBase.UndefinedSet;
            this._targets = MBase.UndefinedSet;
        }

        public MFlow()
        {
            this._sources = MBase.UndefinedSet;
            this._targets = MBase.UndefinedSet;
        }

        public MFlow(string name)
            : base(name)
        {
            this._sources = MBase.UndefinedSet;
            this._targets = MBase.UndefinedSet;
        }

        public virtual Set getSources()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getSources");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getSources");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_sources") != null)
                throw new AmbiguityException("sources", this.getAmbiguity("_sources"));
            if (MElement._monitorEnabled)
                this.monitor("getSources", "sources", (object)this._sources);
            if (this._sources != MBase.UndefinedSet)
                return this._sources;
            // A fresh empty set is stored before setSources is called, so the setter's load check
            // passes and it compares against an empty set. Each element from the tool then counts
            // as new and goes through addSource, which also links it back and issues the tool add
            // call.
            this._sources = MFactory.newSet();
            if (this._toolObject != null)
                this.setSources(MFactory.getSourcesFromTool((IFlow)this, this._sources));
            return this._sources;
        }

        public virtual void setSources(Set sources)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setSources");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setSources");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_sources") != null)
                throw new AmbiguityException("sources", this.getAmbiguity("_sources"));
            if (MElement._monitorEnabled)
                this.monitor("setSources", "sources", (object)this._sources);
            // Ensures the set is loaded, so both differences are taken against real contents.
            if (this._sources == MBase.UndefinedSet)
                this.getSources();
            // A null argument stands for the empty set, so setSources(null) removes every current
            // source.
            if (sources == null)
                sources = MFactory.newSet();
            // Example: current {A, B} and new {B, C} give this difference as {A}, so only A is
            // removed.
            Set set1 = this._sources.Minus((Collection)sources);
            Iterator iterator1 = set1.Iterator();
            int num1 = 0;
            while (iterator1.hasNext())
            {
                IModelElement modelElement = (IModelElement)iterator1.next();
                this.removeSource(modelElement);
                num1++;
            }
            // Taken after the removals. Continuing the example, {B, C} minus {B} gives {C}, which
            // is added. Elements in both sets never pass through add or remove, so they cause no
            // veto check, back-link or tool call.
            Set set2 = sources.Minus((Collection)this._sources);
            Iterator iterator2 = set2.Iterator();
            int num3 = 0;
            while (iterator2.hasNext())
            {
                IModelElement modelElement = (IModelElement)iterator2.next();
                this.addSource(modelElement);
                num3++;
            }
        }

        public virtual void addSource(IModelElement source)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addSource");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addSource");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_sources") != null)
                throw new AmbiguityException("sources", this.getAmbiguity("_sources"));
            if (MElement._monitorEnabled)
                this.monitor("addSource", "sources", (object)this._sources);
            // A vetoed addition returns before the set, the element or the tool is touched.
            if (this.vetoChange((Collection)this._sources, (IElement)source, "sources"))
                return;
            if (this._sources == MBase.UndefinedSet)
                this.getSources();
            this._sources.Insert((object)source);
            // The back-link makes the element record this flow among its source flows, so both
            // sides agree. A null source is inserted but gets no back-link.
            if (source != null)
                source.addSourceFlow(this);
            // A flow without a tool object gets one created on its first change here. The tool
            // call is skipped if none exists afterwards.
            if (this._toolObject == null)
                MFactory.createFlowInTool(this);
            if (this._toolObject == null)
                return;
            MFactory.addSourceInTool((IFlow)this, source);
        }

        public virtual void removeSource(IModelElement source)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeSource");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeSource");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_sources") != null)
                throw new AmbiguityException("sources", this.getAmbiguity("_sources"));
            if (MElement._monitorEnabled)
                this.monitor("removeSource", "sources", (object)this._sources);
            // The same order as addSource in reverse: veto, load, remove from the set, unlink the
            // element, then tell the tool.
            if (this.vetoChange((IElement)source, (Collection)this._sources, "sources"))
                return;
            if (this._sources == MBase.UndefinedSet)
                this.getSources();
            this._sources.Remove((object)source);
            if (source != null)
                source.removeSourceFlow(this);
            if (this._toolObject == null)
                MFactory.createFlowInTool(this);
            if (this._toolObject == null)
                return;
            MFactory.removeSourceInTool((IFlow)this, source);
        }

        public virtual Set getTargets()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getTargets");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getTargets");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_targets") != null)
                throw new AmbiguityException("targets", this.getAmbiguity("_targets"));
            if (MElement._monitorEnabled)
                this.monitor("getTargets", "targets", (object)this._targets);
            if (this._targets != MBase.UndefinedSet)
                return this._targets;
            // Same empty-set-first loading as getSources, so each tool target passes through
            // addTarget.
            this._targets = MFactory.newSet();
            if (this._toolObject != null)
                this.setTargets(MFactory.getTargetsFromTool((IFlow)this, this._targets));
            return this._targets;
        }

        public virtual void setTargets(Set targets)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setTargets");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setTargets");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_targets") != null)
                throw new AmbiguityException("targets", this.getAmbiguity("_targets"));
            if (MElement._monitorEnabled)
                this.monitor("setTargets", "targets", (object)this._targets);
            if (this._targets == MBase.UndefinedSet)
                this.getTargets();
            // Null means the empty set, so setTargets(null) removes every current target.
            if (targets == null)
                targets = MFactory.newSet();
            // Targets leaving the set are removed first, then the remaining difference is added,
            // as in setSources.
            Set set1 = this._targets.Minus((Collection)targets);
            Iterator iterator1 = set1.Iterator();
            int num1 = 0;
            while (iterator1.hasNext())
            {
                IModelElement modelElement = (IModelElement)iterator1.next();
                this.removeTarget(modelElement);
                num1++;
            }
            Set set2 = targets.Minus((Collection)this._targets);
            Iterator iterator2 = set2.Iterator();
            int num3 = 0;
            while (iterator2.hasNext())
            {
                IModelElement modelElement = (IModelElement)iterator2.next();
                this.addTarget(modelElement);
                num3++;
            }
        }

        public virtual void addTarget(IModelElement target)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addTarget");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addTarget");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_targets") != null)
                throw new AmbiguityException("targets", this.getAmbiguity("_targets"));
            if (MElement._monitorEnabled)
                this.monitor("addTarget", "targets", (object)this._targets);
            if (this.vetoChange((Collection)this._targets, (IElement)target, "targets"))
                return;
            if (this._targets == MBase.UndefinedSet)
                this.getTargets();
            this._targets.Insert((object)target);
            // The element records this flow among its target flows. A null target gets no
            // back-link.
            if (target != null)
                target.addTargetFlow(this);
            if (this._toolObject == null)
                MFactory.createFlowInTool(this);
            if (this._toolObject == null)
                return;
            MFactory.addTargetInTool((IFlow)this, target);
        }

        public virtual void removeTarget(IModelElement target)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeTarget");
            if (this._isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeTarget");
            if (MElement._ambiguityEnabled && this.getAmbiguity("_targets") != null)
                throw new AmbiguityException("targets", this.getAmbiguity("_targets"));
            if (MElement._monitorEnabled)
                this.monitor("removeTarget", "targets", (object)this._targets);
            if (this.vetoChange((IElement)target, (Collection)this._targets, "targets"))
                return;
            if (this._targets == MBase.UndefinedSet)
                this.getTargets();
            // Removes from the set, then unlinks the element with removeTargetFlow, then tells the
            // tool, creating the flow there first if needed.
            this._targets.Remove((object)target);
            if (target != null)
                target.removeTargetFlow(this);
            if (this._toolObject == null)
                MFactory.createFlowInTool(this);
            if (this._toolObject == null)
                return;
            MFactory.removeTargetInTool((IFlow)this, target);
        }
    }
}
