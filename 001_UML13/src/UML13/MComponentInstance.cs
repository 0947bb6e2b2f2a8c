/*
 * Models a component instance that holds a set of resident instances and a link to at most one
 * node instance, keeping both ends of each link in step and mirroring changes to an attached tool
 * object through MFactory. Both fields start as shared Undefined sentinels and are filled lazily
 * on first read. The getter first installs an empty set or null, then, when a tool object exists,
 * feeds the tool's value through the matching setter. setResidents diffs against the current set
 * and calls removeResident and addResident per element, so every change, including the initial
 * load, passes through the same checks, veto and tool update. Every public method first runs the
 * same guards in order: optional security check, deleted check, ambiguity check, then optional
 * monitoring.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
using com.ms.vjsharp.lang;

namespace UML13
{
    [JavaInterfaces("1;UML13/IComponentInstance;")]
    public class MComponentInstance : UML13.MInstance, IComponentInstance
    {
        #region Attributes

        ///<summary>
        ///Represents the residents of the componentInstance.
        ///</summary>
        public ValdeLor.Collections.Set _residents;

        ///<summary>
        ///Represents the nodeInstance of the componentInstance.
        ///</summary>
        public UML13.INodeInstance _nodeInstance;
        #endregion

        #region Initializer and finalizer

        ///<summary>
        ///Initializes a new instance of the MComponentInstance class with the
        ///specified name.
        ///</summary>
        ///<param name="name">The name represented by the MComponentInstance.</param>
        public MComponentInstance(string name) : base(name)
        {
            // The Undefined sentinels mark both associations as not yet read. The getters compare
            // against them to decide whether to query the tool, and the setters compare against
            // them to force that load before changing anything.
            _residents = MBase.UndefinedSet;
            _nodeInstance = MBase.UndefinedNodeInstance;
        }

        ///<summary>
        ///Initializes a new instance of the MComponentInstance class with the
        ///specified toolobject.Note if the toolobject is null a new toolobject
        ///is created and associated with MComponentInstance.
        ///</summary>
        ///<param name="toolobject">The toolobject represented by the
        ///MComponentInstance.</param>
        public MComponentInstance(object toolObject) : base(toolObject)
        {
            _residents = MBase.UndefinedSet;
            _nodeInstance = MBase.UndefinedNodeInstance;
        }

        ///<summary>
        ///Initializes a new instance of the MComponentInstance class.
        ///</summary>
        ///<param></param>
        public MComponentInstance() : base()
        {
            _residents = MBase.UndefinedSet;
            _nodeInstance = MBase.UndefinedNodeInstance;
        }
        #endregion

        #region Set and Get methods

        ///<summary>
        ///Returns the residents.
        ///</summary>
        ///<param name=""></param>
        ///<returns>the Set residents of the componentInstance.</returns>
        public virtual ValdeLor.Collections.Set getResidents()
        {
            // The security test only runs when debug security is switched on, a deleted element
            // refuses all access, and an ambiguity recorded for _residents blocks the read before
            // anything is monitored or loaded.
            if (MElement._debugSecurityEnabled &&
              !MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
                  "getResidents");
            }
        
            if (_isDeleted)
            {
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
                  "getResidents");
            }
        
            if (MElement._ambiguityEnabled &&
              (getAmbiguity("_residents") != null))
            {
                throw new AmbiguityException("residents",
                  getAmbiguity("_residents"));
            }
        
            // Monitoring is given the raw field, which on a first read is still the Undefined
            // sentinel.
            if (MElement._monitorEnabled)
            {
                monitor("getResidents", "residents", _residents);
            }

            // Once loaded, later reads return the same set object, so callers that insert into it
            // directly skip the back-reference and tool updates done by addResident.
            if (_residents != MBase.UndefinedSet)
            {
                return _residents;
            }

            // The empty set is installed before loading so that setResidents, which calls back
            // into getResidents while the field is the sentinel, sees a loaded value and diffs
            // against it instead of recursing.
            _residents = MFactory.newSet();
        
            if (_toolObject != null)
            {
                // Loading goes through setResidents, so every resident the tool reports is added
                // one by one with addResident, which also sets its componentInstance and calls
                // addResidentInTool for it. Example: the tool reports {a, b}; the diff against the
                // empty set yields {a, b}, so addResident runs twice.
                setResidents(MFactory.getResidentsFromTool(this, _residents));
            }
        
            return _residents;
        }

        ///<summary>
        ///Replaces the residents.
        ///</summary>
        ///<param name="residents">The residents componentInstance.</param>
        ///<returns></returns>
        public virtual void setResidents(ValdeLor.Collections.Set residents)
        {
            if (MElement._debugSecurityEnabled &&
              !MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
                  "setResidents");
            }
        
            if (_isDeleted)
            {
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
                  "setResidents");
            }
        
            if (MElement._ambiguityEnabled &&
              (getAmbiguity("_residents") != null))
            {
                throw new AmbiguityException("residents",
                  getAmbiguity("_residents"));
            }
        
            if (MElement._monitorEnabled)
            {
                monitor("setResidents", "residents", _residents);
            }

            // Forces the lazy load first so the diff below compares against the tool's current
            // residents rather than the sentinel.
            if (_residents == MBase.UndefinedSet)
            {
                getResidents();
            }

            // A null argument clears all residents.
            if (residents == null)
            {
                residents = MFactory.newSet();
            }


            // Removals run before additions. Example: current {a, b} and new {b, c} give removed
            // {a}, then added {c}; b stays in place and gets no add or remove call.
            ValdeLor.Collections.Set removedElements2 = _residents.Minus(residents);
            ValdeLor.Collections.Iterator removedElementsIt2 = removedElements2.Iterator();
            int tmpIterator2 = 0;
            while (removedElementsIt2.hasNext())
            {
                removeResident((UML13.IInstance)(removedElementsIt2.next()));
                tmpIterator2++;
            }

            // This difference is taken after the removals have changed _residents, which does not
            // alter it because removed elements are never in the new set.
            ValdeLor.Collections.Set addedElements2 = residents.Minus(_residents);
            ValdeLor.Collections.Iterator addedElementsIt2 = addedElements2.Iterator();
            int tmpIterator3 = 0;
            while (addedElementsIt2.hasNext())
            {
                addResident((UML13.IInstance)(addedElementsIt2.next()));
                tmpIterator3++;
            }
        }

        ///<summary>
        ///Adds resident.
        ///</summary>
        ///<param name="resident">the resident instance to be added to the
        ///componentInstance.</param>
        ///<returns></returns>
        public virtual void addResident(UML13.IInstance resident)
        {
            if (MElement._debugSecurityEnabled &&
              !MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
                  "addResident");
            }
        
            if (_isDeleted)
            {
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
                  "addResident");
            }
        
            if (MElement._ambiguityEnabled &&
              (getAmbiguity("_residents") != null))
            {
                throw new AmbiguityException("residents",
                  getAmbiguity("_residents"));
            }
        
            if (MElement._monitorEnabled)
            {
                monitor("addResident", "residents", _residents);
            }

            // A vetoed change returns before anything is touched, leaving the set, the resident
            // and the tool as they were. vetoChange runs before the lazy load, so on a first
            // access it is given the sentinel as the current value.
            if (vetoChange(_residents, resident, "residents"))
            {
                //Vetoable change
                return;
            }

            if (_residents == MBase.UndefinedSet)
            {
                getResidents();
            }

            // A null resident is still inserted into the set but gets no back-reference.
            _residents.Insert(resident);
            if (resident != null)
            {
                // Sets the inverse end so the resident points back to this component instance.
                resident.setComponentInstance((this));
            }

            // When no tool object exists yet, one is requested. The next test is separate, so the
            // tool is updated in this same call whenever a tool object is present by then.
            if (_toolObject == null)
            {
                MFactory.createComponentInstanceInTool(this);
            }

            if (_toolObject != null)
            {
                MFactory.addResidentInTool(this, resident);
            }
        }

        ///<summary>
        ///Removes the resident.
        ///</summary>
        ///<param name="resident">the resident instance to ber removed to the
        ///componentInstance.</param>
        ///<returns></returns>
        public virtual void removeResident(UML13.IInstance resident)
        {
            if (MElement._debugSecurityEnabled &&
              !MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
                  "removeResident");
            }
        
            if (_isDeleted)
            {
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
                  "removeResident");
            }
        
            if (MElement._ambiguityEnabled &&
              (getAmbiguity("_residents") != null))
            {
                throw new AmbiguityException("residents",
                  getAmbiguity("_residents"));
            }
        
            if (MElement._monitorEnabled)
            {
                monitor("removeResident", "residents", _residents);
            }

            if (vetoChange(resident, _residents, "residents"))
            {
                //Vetoable change
                return;
            }

            if (_residents == MBase.UndefinedSet)
            {
                getResidents();
            }

            _residents.Remove(resident);
            // Clears the resident's back-reference only if it still points to this object, so
            // removing an instance that has already moved to another component instance does not
            // detach it there. The cast means any non-null resident must be an MInstance.
            if ((resident != null) && (((UML13.MInstance) resident)._componentInstance == this))
            {
                resident.setComponentInstance(null);
            }

            if (_toolObject == null)
            {
                MFactory.createComponentInstanceInTool(this);
            }

            if (_toolObject != null)
            {
                MFactory.removeResidentInTool(this, resident);
            }
        }

        ///<summary>
        ///Returns the nodeInstance.
        ///</summary>
        ///<param name=""></param>
        ///<returns>the UML13.INodeInstance nodeInstance of the
        ///componentInstance.</returns>
        public virtual UML13.INodeInstance getNodeInstance()
        {
            if (MElement._debugSecurityEnabled &&
              !MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
                  "getNodeInstance");
            }
        
            if (_isDeleted)
            {
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
                  "getNodeInstance");
            }
        
            if (MElement._ambiguityEnabled &&
              (getAmbiguity("_nodeInstance") != null))
            {
                throw new AmbiguityException("nodeInstance",
                  getAmbiguity("_nodeInstance"));
            }
        
            if (MElement._monitorEnabled)
            {
                monitor("getNodeInstance", "nodeInstance", _nodeInstance);
            }

            // Null counts as loaded here, so a node instance the tool reports as absent is not
            // asked for again.
            if (_nodeInstance != MBase.UndefinedNodeInstance)
            {
                return _nodeInstance;
            }

            // Null is stored before loading so that setNodeInstance does not call back into this
            // getter and finds no previous node to detach from.
            _nodeInstance = null;
        
            if (_toolObject != null)
            {
                setNodeInstance(MFactory.getNodeInstanceFromTool(this,
                  _nodeInstance));
            }
        
            return _nodeInstance;
        }

        ///<summary>
        ///Replaces the nodeInstance.
        ///</summary>
        ///<param name="nodeInstance">The nodeInstance componentInstance.</param>
        ///<returns></returns>
        public virtual void setNodeInstance(UML13.INodeInstance nodeInstance)
        {
            if (MElement._debugSecurityEnabled &&
              !MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
                  "setNodeInstance");
            }
        
            if (_isDeleted)
            {
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
                  "setNodeInstance");
            }
        
            if (MElement._ambiguityEnabled &&
              (getAmbiguity("_nodeInstance") != null))
            {
                throw new AmbiguityException("nodeInstance",
                  getAmbiguity("_nodeInstance"));
            }
        
            if (MElement._monitorEnabled)
            {
                monitor("setNodeInstance", "nodeInstance", _nodeInstance);
            }

            // The veto is checked before the lazy load, so the current value it sees may be the
            // Undefined sentinel.
            if (vetoChange(_nodeInstance, nodeInstance, "nodeInstance"))
            {
                //Vetoable change
                return;
            }

            if (_nodeInstance == MBase.UndefinedNodeInstance)
            {
                getNodeInstance();
            }

            // The field is updated before the inverse ends are told, so any call back into this
            // object during removeResident or addResident already reads the new node. Example:
            // moving from node N1 to N2 stores N2, then calls N1.removeResident(this), then
            // N2.addResident(this).
            UML13.INodeInstance oldValue = _nodeInstance;
            _nodeInstance = nodeInstance;
            if (oldValue != null)
            {
                oldValue.removeResident((this));
            }

            if (nodeInstance != null)
            {
                nodeInstance.addResident((this));
            }

            // As in addResident, a missing tool object is requested first, and the final value,
            // possibly null, is then written to the tool.
            if (_toolObject == null)
            {
                MFactory.createComponentInstanceInTool(this);
            }

            if (_toolObject != null)
            {
                MFactory.setNodeInstanceInTool(this, _nodeInstance);
            }
        }

        #endregion

    } // End of the MComponentInstance class

} // End of the UML13 namespace
