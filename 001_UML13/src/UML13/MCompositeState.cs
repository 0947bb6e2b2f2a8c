/*
 * Models a composite state that owns a set of subvertices and a concurrency flag, and answers
 * queries over its nesting. The flag and the set start as Undefined sentinels and are loaded
 * lazily from the tool object on first read. Subvertex changes, including that load, pass through
 * setSubvertices, which diffs and calls removeSubvertex and addSubvertex, so each vertex's
 * container points at this state and the tool is told. getAllSubvertices and getInitialStates walk
 * the hierarchy level by level, using each level's composite members to reach the next. Every
 * accessor of a stored field runs the security, deletion, ambiguity and monitor checks first.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using ValdeLor.Collections;

namespace UML13
{
    [JavaInterfaces("1;UML13/ICompositeState;")]
    public class MCompositeState : UML13.MState, ICompositeState
    {
        #region Attributes

        ///<summary>
        ///Represents the isConcurrent of the compositeState.
        ///</summary>
        public java.lang.Boolean _isConcurrent;

        ///<summary>
        ///Represents the subvertices of the compositeState.
        ///</summary>
        public ValdeLor.Collections.Set _subvertices;

        #endregion

        #region Initializer and finalizer

        ///<summary>
        ///Initializes a new instance of the MCompositeState class with the
        ///specified toolobject.Note if the toolobject is null a new toolobject
        ///is created and associated with MCompositeState.
        ///</summary>
        ///<param name="toolobject">The toolobject represented by the
        ///MCompositeState.</param>
        public MCompositeState(object toolObject) : base(toolObject)
        {
            // The Undefined sentinels mark both fields as not yet read from the tool.
            _isConcurrent = MBase.UndefinedBoolean;
            _subvertices = MBase.UndefinedSet;
            // Looks up an element whose id is the part of this state's _id before the first '-'
            // followed by "-MSimpleState", and disposes it if one is found. This relies on _id
            // already being set and containing a '-'.
            IElement newSimple = MElement._mbase.find(StringImpl.substring(_id, 0, StringImpl.indexOf(_id, "-")) + "-MSimpleState");
            if (newSimple != null)
            {
                newSimple.dispose();
            }
        }

        ///<summary>
        ///Initializes a new instance of the MCompositeState class.
        ///</summary>
        ///<param></param>
        public MCompositeState() : base()
        {
            _isConcurrent = MBase.UndefinedBoolean;
            _subvertices = MBase.UndefinedSet;
        }

        ///<summary>
        ///Initializes a new instance of the MCompositeState class with the
        ///specified name.
        ///</summary>
        ///<param name="name">The name represented by the MCompositeState.</param>
        public MCompositeState(string name) : base(name)
        {
            _isConcurrent = MBase.UndefinedBoolean;
            _subvertices = MBase.UndefinedSet;
        }

        #endregion

        #region Get methods

        ///<param name=""></param>
        ///<returns>the ValdeLor.Collections.Set that represents the
        ///allSubvertices of the compositeState.</returns>
        public virtual ValdeLor.Collections.Set getAllSubvertices()
        {
            // Result accumulator; each pass of the loop adds one whole level of nesting.
            ValdeLor.Collections.Set subvertices = MFactory.newSet();
            ValdeLor.Collections.Set subverticesCS = getSubvertices();//Get all first-level substates
            // Walks breadth-first: each pass merges the current level into the result, then
            // replaces the level with the subvertices of its members typed as ICompositeState.
            // Example: this state holds {B, C} and B holds {D}. Pass 1 gives result {B, C} and
            // next level {D}. Pass 2 gives {B, C, D}, and if D has no subvertices the next level
            // is empty and the loop stops.
            while (subverticesCS.Size() > 0)
            {
                subvertices = (subvertices.Union(subverticesCS));
                subverticesCS = (ValdeLor.Collections.Set) subverticesCS.GetTypedLiterals(typeof(UML13.ICompositeState)).Invoke("getSubvertices");
            }
            // Both direct and nested vertices are returned; this state itself is not included.
            return subvertices;
        }

        ///<summary>
        ///Return true If there is no composite state that contains this state.
        ///</summary>
        ///<param name=""></param>
        ///<returns>the bool that represents the isTop of the compositeState.</returns>
        public virtual bool getIsTop()
        {
            
            int tmpBooleanResult;
            // A state is top only when getContainer returns null; the int flag is turned into a
            // bool on return.
            if (getContainer() != null)
            {
                tmpBooleanResult = 0;
            }
            else
            {
                tmpBooleanResult = 1;
            }

            return tmpBooleanResult != 0;
        }


        ///<param name=""></param>
        ///<returns>the ValdeLor.Collections.Set that represents the
        ///initialStates of the compositeState.</returns>
        public virtual ValdeLor.Collections.Set getInitialStates()
        {
            // Searches one nesting level at a time and stops at the first level that contains any
            // INITIAL pseudostate, so deeper levels are not searched once a shallower one has a
            // match.
            ValdeLor.Collections.Set subvertices = getSubvertices();
            ValdeLor.Collections.Iterator subverticesIt = subvertices.Iterator();
            ValdeLor.Collections.Set initialstates = MFactory.newSet();
            // The outer loop continues only while nothing has been found and the current level
            // still has vertices. The inner loop always drains the iterator, so progress comes
            // from the iterator being replaced below.
            while (initialstates.Size() == 0 && subverticesIt.hasNext())
            {
                int tmpIterator17 = 0;
                while (subverticesIt.hasNext())
                {
                    UML13.IStateVertex subvertex = (UML13.IStateVertex) subverticesIt.next();
                    // Only MPseudostate instances of kind INITIAL are collected. Other vertices
                    // are skipped here, but composite ones are still used to reach the next level.
                    if (subvertex is UML13.MPseudostate && ((UML13.MPseudostate) subvertex).getKind() == UML13.MPseudostateKind.INITIAL)
                        initialstates.Insert((UML13.MPseudostate) subvertex);
                    tmpIterator17++;
                }
                if (initialstates.Size() == 0)
                {
                    subvertices = (ValdeLor.Collections.Set) subvertices.GetTypedLiterals(typeof(UML13.ICompositeState)).Invoke("getSubvertices");
                    subverticesIt = subvertices.Iterator();
                }
            }
            return initialstates;
        }

        #endregion

        #region Set and Get methods

        ///<summary>
        ///Returns the isConcurrent.
        ///</summary>
        ///<param name=""></param>
        ///<returns>a bool that represents the isConcurrent of the
        ///compositeState.</returns>
        public virtual bool getIsConcurrent()
        {
            if (MElement._debugSecurityEnabled &&
              !MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
                  "getIsConcurrent");
            }
        
            if (_isDeleted)
            {
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
                  "getIsConcurrent");
            }
        
            if (MElement._ambiguityEnabled &&
              (getAmbiguity("_isConcurrent") != null))
            {
                throw new AmbiguityException("isConcurrent",
                  getAmbiguity("_isConcurrent"));
            }
        
            if (MElement._monitorEnabled)
            {
                monitor("getIsConcurrent", "isConcurrent", _isConcurrent);
            }

            // A stored flag is unwrapped directly; without a tool object the default false stays.
            if (_isConcurrent != MBase.UndefinedBoolean)
            {
                return _isConcurrent.booleanValue();
            }

            // The default false is stored first, and when a tool object exists the tool's answer,
            // given that default, replaces it. Unlike the associations, the flag is written
            // straight to the field rather than through its setter.
            _isConcurrent = MFactory.newBoolean(MFactory.newBoolean(false));
        
            if (_toolObject != null)
            {
                _isConcurrent = MFactory.newBoolean(MFactory.getIsConcurrentFromTool(this, _isConcurrent));
            }
        
            return _isConcurrent.booleanValue();
        }

        ///<summary>
        ///Replaces the isConcurrent.
        ///</summary>
        ///<param name="isConcurrent">The isConcurrent compositeState.</param>
        ///<returns></returns>
        public virtual void setIsConcurrent(bool isConcurrent)
        {
            if (MElement._debugSecurityEnabled &&
              !MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
                  "setIsConcurrent");
            }
        
            if (_isDeleted)
            {
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
                  "setIsConcurrent");
            }
        
            if (MElement._ambiguityEnabled &&
              (getAmbiguity("_isConcurrent") != null))
            {
                throw new AmbiguityException("isConcurrent",
                  getAmbiguity("_isConcurrent"));
            }
        
            if (MElement._monitorEnabled)
            {
                monitor("setIsConcurrent", "isConcurrent", _isConcurrent);
            }

            // Here the lazy load runs before the veto, so vetoChange is given the loaded flag
            // rather than the sentinel.
            if (_isConcurrent == MBase.UndefinedBoolean)
            {
                getIsConcurrent();
            }

            if (vetoChange(_isConcurrent, isConcurrent, "isConcurrent"))
            {
                //Vetoable change
                return;
            }

            // Only the local field changes; no tool call is made for this flag.
            _isConcurrent = MFactory.newBoolean(isConcurrent);
        }

        ///<summary>
        ///Returns the subvertices.
        ///</summary>
        ///<param name=""></param>
        ///<returns>a ValdeLor.Collections.Set that represents the subvertices of the
        ///compositeState.</returns>
        public virtual ValdeLor.Collections.Set getSubvertices()
        {
            if (MElement._debugSecurityEnabled &&
              !MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
                  "getSubvertices");
            }
        
            if (_isDeleted)
            {
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
                  "getSubvertices");
            }
        
            if (MElement._ambiguityEnabled &&
              (getAmbiguity("_subvertices") != null))
            {
                throw new AmbiguityException("subvertices",
                  getAmbiguity("_subvertices"));
            }
        
            if (MElement._monitorEnabled)
            {
                monitor("getSubvertices", "subvertices", _subvertices);
            }

            // Once loaded, the same set object is returned, so inserting into it directly skips
            // the container and tool updates done by addSubvertex.
            if (_subvertices != MBase.UndefinedSet)
            {
                return _subvertices;
            }

            // An empty set is put in place before loading so that setSubvertices treats the field
            // as loaded and does not call back into this getter.
            _subvertices = MFactory.newSet();
        
            if (_toolObject != null)
            {
                // Each vertex the tool reports goes through addSubvertex, which sets its container
                // to this state and calls addSubvertexInTool for it.
                setSubvertices(MFactory.getSubverticesFromTool(this, _subvertices));
            }
        
            return _subvertices;
        }

        ///<summary>
        ///Replaces the subvertices.
        ///</summary>
        ///<param name="subvertices">The subvertices compositeState.</param>
        ///<returns></returns>
        public virtual void setSubvertices(ValdeLor.Collections.Set subvertices)
        {
            if (MElement._debugSecurityEnabled &&
              !MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
                  "setSubvertices");
            }
        
            if (_isDeleted)
            {
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
                  "setSubvertices");
            }
        
            if (MElement._ambiguityEnabled &&
              (getAmbiguity("_subvertices") != null))
            {
                throw new AmbiguityException("subvertices",
                  getAmbiguity("_subvertices"));
            }
        
            if (MElement._monitorEnabled)
            {
                monitor("setSubvertices", "subvertices", _subvertices);
            }

            // Loads first so the diff compares against the tool's current subvertices.
            if (_subvertices == MBase.UndefinedSet)
            {
                getSubvertices();
            }

            // A null argument clears all subvertices.
            if (subvertices == null)
            {
                subvertices = MFactory.newSet();
            }


            // Removals come before additions. Example: current {A, B} and new {B, C} remove A,
            // then add C, leaving B alone.
            ValdeLor.Collections.Set removedElements3 = _subvertices.Minus(subvertices);
            ValdeLor.Collections.Iterator removedElementsIt3 = removedElements3.Iterator();
            int tmpIterator18 = 0;
            while (removedElementsIt3.hasNext())
            {
                removeSubvertex((UML13.IStateVertex) (removedElementsIt3.next()));
                tmpIterator18++;
            }

            ValdeLor.Collections.Set addedElements3 = subvertices.Minus(_subvertices);
            ValdeLor.Collections.Iterator addedElementsIt3 = addedElements3.Iterator();
            int tmpIterator19 = 0;
            while (addedElementsIt3.hasNext())
            {
                addSubvertex((UML13.IStateVertex) (addedElementsIt3.next()));
                tmpIterator19++;
            }
        }

        ///<summary>
        ///Adds subvertex.
        ///</summary>
        ///<param name="subvertex">the subvertex stateVertex to be added to the
        ///compositeState.</param>
        ///<returns></returns>
        public virtual void addSubvertex(UML13.IStateVertex subvertex)
        {
            if (MElement._debugSecurityEnabled &&
              !MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
                  "addSubvertex");
            }
        
            if (_isDeleted)
            {
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
                  "addSubvertex");
            }
        
            if (MElement._ambiguityEnabled &&
              (getAmbiguity("_subvertices") != null))
            {
                throw new AmbiguityException("subvertices",
                  getAmbiguity("_subvertices"));
            }
        
            if (MElement._monitorEnabled)
            {
                monitor("addSubvertex", "subvertices", _subvertices);
            }

            // A vetoed add returns before the set, the vertex or the tool is touched.
            if (vetoChange(_subvertices, subvertex, "subvertices"))
            {
                //Vetoable change
                return;
            }

            if (_subvertices == MBase.UndefinedSet)
            {
                getSubvertices();
            }

            // A null vertex is stored but gets no container.
            _subvertices.Insert(subvertex);
            if (subvertex != null)
            {
                // Keeps the inverse end: the vertex's container now points at this composite
                // state.
                subvertex.setContainer((this));
            }

            // If no tool object exists yet, one is requested; the following test then pushes the
            // vertex whenever a tool object is present.
            if (_toolObject == null)
            {
                MFactory.createCompositeStateInTool(this);
            }

            if (_toolObject != null)
            {
                MFactory.addSubvertexInTool(this, subvertex);
            }
        }

        ///<summary>
        ///Removes the subvertex.
        ///</summary>
        ///<param name="subvertex">the subvertex stateVertex to ber removed to the
        ///compositeState.</param>
        ///<returns></returns>
        public virtual void removeSubvertex(UML13.IStateVertex subvertex)
        {
            if (MElement._debugSecurityEnabled &&
              !MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
                  "removeSubvertex");
            }
        
            if (_isDeleted)
            {
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
                  "removeSubvertex");
            }
        
            if (MElement._ambiguityEnabled &&
              (getAmbiguity("_subvertices") != null))
            {
                throw new AmbiguityException("subvertices",
                  getAmbiguity("_subvertices"));
            }
        
            if (MElement._monitorEnabled)
            {
                monitor("removeSubvertex", "subvertices", _subvertices);
            }

            if (vetoChange(subvertex, _subvertices, "subvertices"))
            {
                //Vetoable change
                return;
            }

            if (_subvertices == MBase.UndefinedSet)
            {
                getSubvertices();
            }

            _subvertices.Remove(subvertex);
            // The container is reset only if it still refers to this state, so a vertex already
            // moved elsewhere keeps its new container. The cast requires any non-null vertex to be
            // an MStateVertex.
            if ((subvertex != null) && (((UML13.MStateVertex) subvertex)._container == this))
            {
                subvertex.setContainer(null);
            }

            if (_toolObject == null)
            {
                MFactory.createCompositeStateInTool(this);
            }

            // The removal is sent to the tool whenever a tool object is present, even for a vertex
            // that was not in the set.
            if (_toolObject != null)
            {
                MFactory.removeSubvertexInTool(this, subvertex);
            }
        }

        #endregion
    } // End of the MCompositeState class


} // End of the UML13 namespace
