/*
 * Keeps a use case model element's five link sets and keeps the far end of each link pointing back
 * at this use case. The sets hold extends whose base is this use case, its extension points,
 * extends in which it is the extension, includes in which it is the addition, and includes whose
 * base is it. Each set starts as the shared UndefinedSet marker and is filled on first read, from
 * the tool object when one is attached. Every accessor first runs the same guards: the debug
 * security check, the deleted check, the ambiguity check, then the monitor hook. Setters reduce to
 * a set difference that calls the single-item remove and add methods, and those update the set,
 * the back-reference and, through MFactory, the tool model.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using System.Windows.Forms;
using ValdeLor.Collections;
namespace UML13
{
    [JavaInterfaces("1;UML13/IUseCase;")]
    public class MUseCase : MClassifier, IUseCase
    {
        /// <summary>
        /// Compared by reference with MBase.UndefinedSet: the marker means not loaded yet, which is
        /// different from an empty set, which means loaded with no members. Each add puts this use
        /// case as the base of the extend link.
        /// </summary>
        public Set _baseExtends;
        /// <summary>
        /// Extension points of this use case; each one is paired with the point's own use case
        /// reference through setUseCase.
        /// </summary>
        public Set _extensionPoints;
        /// <summary>
        /// Extend links in which this use case is the extension end, paired through setExtension
        /// and MExtend._extension.
        /// </summary>
        public Set _anExtends;
        /// <summary>
        /// Include links in which this use case is the addition, paired through setAddition and
        /// MInclude._addition.
        /// </summary>
        public Set _includes;
        /// <summary>
        /// Include links whose base is this use case, paired through IInclude.setBase and
        /// MInclude._base.
        /// </summary>
        public Set _baseIncludes;
        /// <summary>
        /// All three constructors put every set in the unloaded state. Any new constructor must do
        /// the same: a getter returns any other value as it stands, including null, and a null
        /// field would then make Insert or Remove fail in the add and remove methods.
        /// </summary>
        public MUseCase(object toolObject) : base(toolObject)
        {
            _baseExtends = MBase.UndefinedSet;
            _extensionPoints = MBase.UndefinedSet;
            _anExtends = MBase.UndefinedSet;
            _includes = MBase.UndefinedSet;
            _baseIncludes = MBase.UndefinedSet;
        }
        public MUseCase()
        {
            _baseExtends = MBase.UndefinedSet;
            _extensionPoints = MBase.UndefinedSet;
            _anExtends = MBase.UndefinedSet;
            _includes = MBase.UndefinedSet;
            _baseIncludes = MBase.UndefinedSet;
        }
        public MUseCase(string name) : base(name)
        {
            _baseExtends = MBase.UndefinedSet;
            _extensionPoints = MBase.UndefinedSet;
            _anExtends = MBase.UndefinedSet;
            _includes = MBase.UndefinedSet;
            _baseIncludes = MBase.UndefinedSet;
        }
        /// <summary>
        /// Lazy loader. The first call swaps the marker for a new empty set. With a tool object
        /// attached, it then passes whatever MFactory.getBaseExtendsFromTool returns to
        /// setBaseExtends, which diffs it against that empty set and so adds each link through
        /// addBaseExtend. Later calls return the same set object, so changes a caller makes to it
        /// directly bypass the back-references and the tool.
        /// </summary>
        public virtual Set getBaseExtends()
        {
            // The guards run in this fixed order in every accessor of the class. Any exception
            // they throw comes before the set, a link or the tool is touched.
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getBaseExtends");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getBaseExtends");
            if (MElement._ambiguityEnabled && getAmbiguity("_baseExtends") != null)
                throw new AmbiguityException("baseExtends", getAmbiguity("_baseExtends"));
            // The monitor receives the field before loading, so on a first read it is handed the
            // UndefinedSet marker itself.
            if (MElement._monitorEnabled)
                monitor("getBaseExtends", "baseExtends", _baseExtends);
            if (_baseExtends != MBase.UndefinedSet)
                return _baseExtends;
            else
            {
                // The field is replaced before the tool is asked. The nested setBaseExtends
                // therefore sees a loaded, empty set and does not re-enter this branch.
                _baseExtends = MFactory.newSet();
                // With no tool object the set stays empty. Nothing is loaded later even if a tool
                // object is attached afterwards, because the marker is already gone.
                if (_toolObject != null)
                    setBaseExtends(MFactory.getBaseExtendsFromTool(this, _baseExtends));
                return _baseExtends;
            }
        }
        /// <summary>
        /// Replaces the set by difference, so each change goes through removeBaseExtend or
        /// addBaseExtend and keeps the back-references and the tool in step. For example, with
        /// current {a, b} and argument {b, c}, a is removed, then c is added, and b is neither
        /// touched nor reported to the tool again.
        /// </summary>
        public virtual void setBaseExtends(Set baseExtends)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setBaseExtends");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setBaseExtends");
            if (MElement._ambiguityEnabled && getAmbiguity("_baseExtends") != null)
                throw new AmbiguityException("baseExtends", getAmbiguity("_baseExtends"));
            if (MElement._monitorEnabled)
                monitor("setBaseExtends", "baseExtends", _baseExtends);
            // Loading first makes the difference compare against the real links rather than the
            // marker, and ensures the loop has a set to work on.
            if (_baseExtends == MBase.UndefinedSet)
                getBaseExtends();
            // A null argument counts as an empty set, which removes every current link.
            if (baseExtends == null)
                baseExtends = MFactory.newSet();
            // Removals run before additions, and the second difference is computed only after
            // them, against the set as it stands after the removals.
            Set toRem1 = _baseExtends.Minus((ValdeLor.Collections.Collection)baseExtends);
            Iterator rIter = ((ValdeLor.Collections.Collection)toRem1).Iterator();
            // A vetoed removal returns without removing, so afterwards the set can still hold
            // members the argument lacked.
            for (int i = 0; rIter.hasNext(); i++)
                removeBaseExtend((IExtend)rIter.next());
            Set toAdd1 = baseExtends.Minus((ValdeLor.Collections.Collection)_baseExtends);
            Iterator aIter = ((ValdeLor.Collections.Collection)toAdd1).Iterator();
            for (int j = 0; aIter.hasNext(); j++)
                addBaseExtend((IExtend)aIter.next());
        }
        /// <summary>
        /// Adds one extend link and makes this use case its base.
        /// </summary>
        public virtual void addBaseExtend(IExtend baseExtend)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addBaseExtend");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addBaseExtend");
            if (MElement._ambiguityEnabled && getAmbiguity("_baseExtends") != null)
                throw new AmbiguityException("baseExtends", getAmbiguity("_baseExtends"));
            if (MElement._monitorEnabled)
                monitor("addBaseExtend", "baseExtends", _baseExtends);
            // When vetoChange refuses, the method returns silently and nothing changes; the set is
            // not even loaded.
            if (vetoChange(_baseExtends, baseExtend, "baseExtends"))
                return;
            if (_baseExtends == MBase.UndefinedSet)
                getBaseExtends();
            // Insert is called even for a null argument; only the back-reference step below skips
            // null.
            _baseExtends.Insert(baseExtend);
            if (baseExtend != null)
                baseExtend.setBase(this);
            // A use case without a tool object is first created in the tool. If that attaches a
            // tool object, the next check mirrors the addition in the same call.
            if (_toolObject == null)
                MFactory.createUseCaseInTool(this);
            if (_toolObject != null)
                MFactory.addBaseExtendInTool(this, baseExtend);
        }
        /// <summary>
        /// Reverse of addBaseExtend, with the same guards, veto and create-then-mirror steps.
        /// </summary>
        public virtual void removeBaseExtend(IExtend baseExtend)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeBaseExtend");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeBaseExtend");
            if (MElement._ambiguityEnabled && getAmbiguity("_baseExtends") != null)
                throw new AmbiguityException("baseExtends", getAmbiguity("_baseExtends"));
            if (MElement._monitorEnabled)
                monitor("removeBaseExtend", "baseExtends", _baseExtends);
            if (vetoChange(baseExtend, _baseExtends, "baseExtends"))
                return;
            if (_baseExtends == MBase.UndefinedSet)
                getBaseExtends();
            _baseExtends.Remove(baseExtend);
            // The base is cleared only while the link still names this use case, so a link whose
            // base already points elsewhere keeps it. The cast means the argument must be an
            // MExtend.
            if (baseExtend != null && ((MExtend)baseExtend)._base == this)
                baseExtend.setBase(null);
            // Even a removal creates a use case in the tool first when it has no tool object.
            if (_toolObject == null)
                MFactory.createUseCaseInTool(this);
            if (_toolObject != null)
                MFactory.removeBaseExtendInTool(this, baseExtend);
        }
        /// <summary>
        /// Same lazy load as getBaseExtends, for extension points. Each loaded point is added
        /// through addExtensionPoint and so gets this use case through setUseCase.
        /// </summary>
        public virtual Set getExtensionPoints()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getExtensionPoints");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getExtensionPoints");
            if (MElement._ambiguityEnabled && getAmbiguity("_extensionPoints") != null)
                throw new AmbiguityException("extensionPoints", getAmbiguity("_extensionPoints"));
            if (MElement._monitorEnabled)
                monitor("getExtensionPoints", "extensionPoints", _extensionPoints);
            if (_extensionPoints != MBase.UndefinedSet)
                return _extensionPoints;
            else
            {
                _extensionPoints = MFactory.newSet();
                if (_toolObject != null)
                    setExtensionPoints(MFactory.getExtensionPointsFromTool((IUseCase)this, _extensionPoints));
                return _extensionPoints;
            }
        }
        /// <summary>
        /// Same remove-then-add difference as setBaseExtends. Passing null or an empty set detaches
        /// every point, and clears each point's use case only where it still names this one.
        /// </summary>
        public virtual void setExtensionPoints(Set extensionPoints)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setExtensionPoints");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setExtensionPoints");
            if (MElement._ambiguityEnabled && getAmbiguity("_extensionPoints") != null)
                throw new AmbiguityException("extensionPoints", getAmbiguity("_extensionPoints"));
            if (MElement._monitorEnabled)
                monitor("setExtensionPoints", "extensionPoints", _extensionPoints);
            if (_extensionPoints == MBase.UndefinedSet)
                getExtensionPoints();
            if (extensionPoints == null)
                extensionPoints = MFactory.newSet();
            Set toRem3 = _extensionPoints.Minus((ValdeLor.Collections.Collection)extensionPoints);
            Iterator rIter = ((ValdeLor.Collections.Collection)toRem3).Iterator();
            for (int i = 0; rIter.hasNext(); i++)
                removeExtensionPoint((IExtensionPoint)rIter.next());
            Set toAdd2 = extensionPoints.Minus((ValdeLor.Collections.Collection)_extensionPoints);
            Iterator aIter = ((ValdeLor.Collections.Collection)toAdd2).Iterator();
            for (int j = 0; aIter.hasNext(); j++)
                addExtensionPoint((IExtensionPoint)aIter.next());
        }
        /// <summary>
        /// Like addBaseExtend, but the back-reference is set with setUseCase and the mirror call is
        /// addExtensionPointInTool.
        /// </summary>
        public virtual void addExtensionPoint(IExtensionPoint extensionPoint)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addExtensionPoint");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addExtensionPoint");
            if (MElement._ambiguityEnabled && getAmbiguity("_extensionPoints") != null)
                throw new AmbiguityException("extensionPoints", getAmbiguity("_extensionPoints"));
            if (MElement._monitorEnabled)
                monitor("addExtensionPoint", "extensionPoints", _extensionPoints);
            if (vetoChange(_extensionPoints, extensionPoint, "extensionPoints"))
                return;
            if (_extensionPoints == MBase.UndefinedSet)
                getExtensionPoints();
            _extensionPoints.Insert(extensionPoint);
            if (extensionPoint != null)
                extensionPoint.setUseCase(this);
            if (_toolObject == null)
                MFactory.createUseCaseInTool(this);
            if (_toolObject != null)
                MFactory.addExtensionPointInTool((IUseCase)this, extensionPoint);
        }
        /// <summary>
        /// Clears the point's use case only while its _useCase is this object. The cast means the
        /// argument must be an MExtensionPoint.
        /// </summary>
        public virtual void removeExtensionPoint(IExtensionPoint extensionPoint)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeExtensionPoint");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeExtensionPoint");
            if (MElement._ambiguityEnabled && getAmbiguity("_extensionPoints") != null)
                throw new AmbiguityException("extensionPoints", getAmbiguity("_extensionPoints"));
            if (MElement._monitorEnabled)
                monitor("removeExtensionPoint", "extensionPoints", _extensionPoints);
            if (vetoChange(extensionPoint, _extensionPoints, "extensionPoints"))
                return;
            if (_extensionPoints == MBase.UndefinedSet)
                getExtensionPoints();
            _extensionPoints.Remove(extensionPoint);
            if (extensionPoint != null && ((MExtensionPoint)extensionPoint)._useCase == this)
                extensionPoint.setUseCase(null);
            if (_toolObject == null)
                MFactory.createUseCaseInTool(this);
            if (_toolObject != null)
                MFactory.removeExtensionPointInTool((IUseCase)this, extensionPoint);
        }
        /// <summary>
        /// Lazy load of the extends in which this use case is the extension. The backing field is
        /// _anExtends: the ambiguity lookup uses "_anExtends", while the exception and the monitor
        /// report "anExtends".
        /// </summary>
        public virtual Set getExtends()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getExtends");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getExtends");
            if (MElement._ambiguityEnabled && getAmbiguity("_anExtends") != null)
                throw new AmbiguityException("anExtends", getAmbiguity("_anExtends"));
            if (MElement._monitorEnabled)
                monitor("getExtends", "anExtends", _anExtends);
            if (_anExtends != MBase.UndefinedSet)
                return _anExtends;
            else
            {
                _anExtends = MFactory.newSet();
                if (_toolObject != null)
                    setExtends(MFactory.getExtendsFromTool((IUseCase)this, _anExtends));
                return _anExtends;
            }
        }
        /// <summary>
        /// Difference as in setBaseExtends, routed through removeExtend and addExtend.
        /// </summary>
        public virtual void setExtends(Set anExtends)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setExtends");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setExtends");
            if (MElement._ambiguityEnabled && getAmbiguity("_anExtends") != null)
                throw new AmbiguityException("anExtends", getAmbiguity("_anExtends"));
            if (MElement._monitorEnabled)
                monitor("setExtends", "anExtends", _anExtends);
            if (_anExtends == MBase.UndefinedSet)
                getExtends();
            if (anExtends == null)
                anExtends = MFactory.newSet();
            Set toRem5 = _anExtends.Minus((ValdeLor.Collections.Collection)anExtends);
            Iterator rIter = ((ValdeLor.Collections.Collection)toRem5).Iterator();
            for (int i = 0; rIter.hasNext(); i++)
                removeExtend((IExtend)rIter.next());
            Set toAdd3 = anExtends.Minus((ValdeLor.Collections.Collection)_anExtends);
            Iterator aIter = ((ValdeLor.Collections.Collection)toAdd3).Iterator();
            for (int j = 0; aIter.hasNext(); j++)
                addExtend((IExtend)aIter.next());
        }
        /// <summary>
        /// Sets the link's extension end, not its base. The same IExtend object can therefore sit
        /// in _baseExtends of its base use case and in _anExtends of its extension use case.
        /// </summary>
        public virtual void addExtend(IExtend extend)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addExtend");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addExtend");
            if (MElement._ambiguityEnabled && getAmbiguity("_anExtends") != null)
                throw new AmbiguityException("anExtends", getAmbiguity("_anExtends"));
            if (MElement._monitorEnabled)
                monitor("addExtend", "anExtends", _anExtends);
            if (vetoChange(_anExtends, extend, "anExtends"))
                return;
            if (_anExtends == MBase.UndefinedSet)
                getExtends();
            _anExtends.Insert(extend);
            if (extend != null)
                extend.setExtension(this);
            if (_toolObject == null)
                MFactory.createUseCaseInTool(this);
            if (_toolObject != null)
                MFactory.addExtendInTool((IUseCase)this, extend);
        }
        /// <summary>
        /// Clears the extension end only while _extension is still this object. The cast means the
        /// argument must be an MExtend.
        /// </summary>
        public virtual void removeExtend(IExtend extend)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeExtend");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeExtend");
            if (MElement._ambiguityEnabled && getAmbiguity("_anExtends") != null)
                throw new AmbiguityException("anExtends", getAmbiguity("_anExtends"));
            if (MElement._monitorEnabled)
                monitor("removeExtend", "anExtends", _anExtends);
            if (vetoChange(extend, _anExtends, "anExtends"))
                return;
            if (_anExtends == MBase.UndefinedSet)
                getExtends();
            _anExtends.Remove(extend);
            if (extend != null && ((MExtend)extend)._extension == this)
                extend.setExtension(null);
            if (_toolObject == null)
                MFactory.createUseCaseInTool(this);
            if (_toolObject != null)
                MFactory.removeExtendInTool((IUseCase)this, extend);
        }
        /// <summary>
        /// Lazy load of the includes in which this use case is the addition, following the same
        /// steps as getBaseExtends.
        /// </summary>
        public virtual Set getIncludes()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getIncludes");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getIncludes");
            if (MElement._ambiguityEnabled && getAmbiguity("_includes") != null)
                throw new AmbiguityException("includes", getAmbiguity("_includes"));
            if (MElement._monitorEnabled)
                monitor("getIncludes", "includes", _includes);
            if (_includes != MBase.UndefinedSet)
                return _includes;
            else
            {
                _includes = MFactory.newSet();
                if (_toolObject != null)
                    setIncludes(MFactory.getIncludesFromTool(this, _includes));
                return _includes;
            }
        }
        /// <summary>
        /// Difference as in setBaseExtends, routed through removeInclude and addInclude.
        /// </summary>
        public virtual void setIncludes(Set includes)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setIncludes");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setIncludes");
            if (MElement._ambiguityEnabled && getAmbiguity("_includes") != null)
                throw new AmbiguityException("includes", getAmbiguity("_includes"));
            if (MElement._monitorEnabled)
                monitor("setIncludes", "includes", _includes);
            if (_includes == MBase.UndefinedSet)
                getIncludes();
            if (includes == null)
                includes = MFactory.newSet();
            Set toRem7 = _includes.Minus((ValdeLor.Collections.Collection)includes);
            Iterator rIter = ((ValdeLor.Collections.Collection)toRem7).Iterator();
            for (int i = 0; rIter.hasNext(); i++)
                removeInclude((IInclude)rIter.next());
            Set toAdd4 = includes.Minus((ValdeLor.Collections.Collection)_includes);
            Iterator aIter = ((ValdeLor.Collections.Collection)toAdd4).Iterator();
            for (int j = 0; aIter.hasNext(); j++)
                addInclude((IInclude)aIter.next());
        }
        /// <summary>
        /// Makes this use case the include's addition through setAddition. The include's base end
        /// is held in _baseIncludes of the base use case and is kept by addBaseInclude there.
        /// </summary>
        public virtual void addInclude(IInclude anInclude)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addInclude");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addInclude");
            if (MElement._ambiguityEnabled && getAmbiguity("_includes") != null)
                throw new AmbiguityException("includes", getAmbiguity("_includes"));
            if (MElement._monitorEnabled)
                monitor("addInclude", "includes", _includes);
            if (vetoChange(_includes, anInclude, "includes"))
                return;
            if (_includes == MBase.UndefinedSet)
                getIncludes();
            _includes.Insert(anInclude);
            if (anInclude != null)
                anInclude.setAddition(this);
            if (_toolObject == null)
                MFactory.createUseCaseInTool(this);
            if (_toolObject != null)
                MFactory.addIncludeInTool(this, anInclude);
        }
        /// <summary>
        /// Clears the addition end only while _addition is this object. The cast means the argument
        /// must be an MInclude.
        /// </summary>
        public virtual void removeInclude(IInclude anInclude)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeInclude");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeInclude");
            if (MElement._ambiguityEnabled && getAmbiguity("_includes") != null)
                throw new AmbiguityException("includes", getAmbiguity("_includes"));
            if (MElement._monitorEnabled)
                monitor("removeInclude", "includes", _includes);
            if (vetoChange(anInclude, _includes, "includes"))
                return;
            if (_includes == MBase.UndefinedSet)
                getIncludes();
            _includes.Remove(anInclude);
            if (anInclude != null && ((MInclude)anInclude)._addition == this)
                anInclude.setAddition(null);
            if (_toolObject == null)
                MFactory.createUseCaseInTool(this);
            if (_toolObject != null)
                MFactory.removeIncludeInTool(this, anInclude);
        }
        /// <summary>
        /// Lazy load of the includes whose base is this use case, following the same steps as
        /// getBaseExtends.
        /// </summary>
        public virtual Set getBaseIncludes()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getBaseIncludes");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getBaseIncludes");
            if (MElement._ambiguityEnabled && getAmbiguity("_baseIncludes") != null)
                throw new AmbiguityException("baseIncludes", getAmbiguity("_baseIncludes"));
            if (MElement._monitorEnabled)
                monitor("getBaseIncludes", "baseIncludes", _baseIncludes);
            if (_baseIncludes != MBase.UndefinedSet)
                return _baseIncludes;
            else
            {
                _baseIncludes = MFactory.newSet();
                if (_toolObject != null)
                    setBaseIncludes(MFactory.getBaseIncludesFromTool(this, _baseIncludes));
                return _baseIncludes;
            }
        }
        /// <summary>
        /// Difference routed through removeBaseInclude and addBaseInclude. For example, with
        /// current {x} and argument null, the argument becomes an empty set, the removal set is
        /// {x}, so removeBaseInclude(x) runs, and the addition set is empty.
        /// </summary>
        public virtual void setBaseIncludes(Set baseIncludes)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setBaseIncludes");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setBaseIncludes");
            if (MElement._ambiguityEnabled && getAmbiguity("_baseIncludes") != null)
                throw new AmbiguityException("baseIncludes", getAmbiguity("_baseIncludes"));
            if (MElement._monitorEnabled)
                monitor("setBaseIncludes", "baseIncludes", _baseIncludes);
            if (_baseIncludes == MBase.UndefinedSet)
                getBaseIncludes();
            if (baseIncludes == null)
                baseIncludes = MFactory.newSet();
            Set toRem9 = _baseIncludes.Minus((ValdeLor.Collections.Collection)baseIncludes);
            Iterator rIter = ((ValdeLor.Collections.Collection)toRem9).Iterator();
            for (int i = 0; rIter.hasNext(); i++)
                removeBaseInclude((IInclude)rIter.next());
            Set toAdd5 = baseIncludes.Minus((ValdeLor.Collections.Collection)_baseIncludes);
            Iterator aIter = ((ValdeLor.Collections.Collection)toAdd5).Iterator();
            for (int j = 0; aIter.hasNext(); j++)
                addBaseInclude((IInclude)aIter.next());
        }
        /// <summary>
        /// Sets the include's base to this use case through IInclude.setBase, the counterpart of
        /// addInclude on the addition side.
        /// </summary>
        public virtual void addBaseInclude(IInclude baseInclude)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "addBaseInclude");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "addBaseInclude");
            if (MElement._ambiguityEnabled && getAmbiguity("_baseIncludes") != null)
                throw new AmbiguityException("baseIncludes", getAmbiguity("_baseIncludes"));
            if (MElement._monitorEnabled)
                monitor("addBaseInclude", "baseIncludes", _baseIncludes);
            if (vetoChange(_baseIncludes, baseInclude, "baseIncludes"))
                return;
            if (_baseIncludes == MBase.UndefinedSet)
                getBaseIncludes();
            _baseIncludes.Insert(baseInclude);
            if (baseInclude != null)
                baseInclude.setBase(this);
            if (_toolObject == null)
                MFactory.createUseCaseInTool(this);
            if (_toolObject != null)
                MFactory.addBaseIncludeInTool(this, baseInclude);
        }
        /// <summary>
        /// Clears the include's base only while its _base is this object. The cast means the
        /// argument must be an MInclude.
        /// </summary>
        public virtual void removeBaseInclude(IInclude baseInclude)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "removeBaseInclude");
            if (_isDeleted)
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "removeBaseInclude");
            if (MElement._ambiguityEnabled && getAmbiguity("_baseIncludes") != null)
                throw new AmbiguityException("baseIncludes", getAmbiguity("_baseIncludes"));
            if (MElement._monitorEnabled)
                monitor("removeBaseInclude", "baseIncludes", _baseIncludes);
            if (vetoChange(baseInclude, _baseIncludes, "baseIncludes"))
                return;
            if (_baseIncludes == MBase.UndefinedSet)
                getBaseIncludes();
            _baseIncludes.Remove(baseInclude);
            if (baseInclude != null && ((MInclude)baseInclude)._base == this)
                baseInclude.setBase(null);
            if (_toolObject == null)
                MFactory.createUseCaseInTool(this);
            // Mirroring to the tool comes last, after the local set and the back-reference are
            // updated, so an exception from MFactory here leaves the local change in place.
            if (_toolObject != null)
                MFactory.removeBaseIncludeInTool(this, baseInclude);
        }
    }
}
