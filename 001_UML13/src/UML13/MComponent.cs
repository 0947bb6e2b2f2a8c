/*
 * Keeps a component's two lazily loaded sets, the nodes it is deployed on and the model elements
 * resident in it. Both sets stay consistent with the other end of each link and with an external
 * tool object. Each getter replaces the Undefined sentinel with an empty set and, when a tool
 * object exists, fills it by passing the tool's set to the matching setter. Setters apply the
 * difference through the single add and remove methods. Those methods update the node's residents
 * or the element's implementation locations, create the tool-side component if none exists and
 * push the change.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;

namespace UML13
{
    /// <summary>
    /// Implementation of <see cref="UML13.IComponent"/>
    /// </summary>
    [JavaInterfaces("1;UML13/IComponent;")]
    public class MComponent : MClassifier, IComponent
    {

        /// <summary>
        /// Undefined sentinel until read; holds INode values, each of which gets this component
        /// added as a resident.
        /// </summary>
        public Set _deploymentLocations;

        /// <summary>
        /// Undefined sentinel until read; holds IModelElement values, each of which gets this
        /// component added as an implementation location.
        /// </summary>
        public Set _residents;


        /// <summary>
        /// All constructors start both sets Undefined, so nothing is fetched until the first getter
        /// or mutator call.
        /// </summary>
        public MComponent(System.Object toolObject):base(toolObject)
        {

            _deploymentLocations = MBase.UndefinedSet;
            _residents = MBase.UndefinedSet;
        }


        public MComponent()
        {

            _deploymentLocations = MBase.UndefinedSet;
            _residents = MBase.UndefinedSet;
        }


        public MComponent(System.String name):base(name)
        {

            _deploymentLocations = MBase.UndefinedSet;
            _residents = MBase.UndefinedSet;
        }
        
        public virtual Set getDeploymentLocations()
        {
            // Guard order: the security check when debug security is on, then the deleted-element
            // check, then any recorded ambiguity for this field, then optional monitoring.
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "getDeploymentLocations");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "getDeploymentLocations");
            if (MElement._ambiguityEnabled && getAmbiguity("_deploymentLocations") != null)
                throw new AmbiguityException("deploymentLocations", getAmbiguity("_deploymentLocations"));
            if (MElement._monitorEnabled)
                monitor("getDeploymentLocations", "deploymentLocations", _deploymentLocations);
            // A loaded set is returned directly, even when it is empty.
            if (this._deploymentLocations != MBase.UndefinedSet)
                return _deploymentLocations;
            // The empty set replaces the sentinel before setDeploymentLocations runs. That setter
            // therefore does not reload, and it adds each fetched node through
            // addDeploymentLocation.
            this._deploymentLocations = MFactory.newSet();
            if ((object)_toolObject != null) this.setDeploymentLocations(MFactory.getDeploymentLocationsFromTool(this, _deploymentLocations));
            return this._deploymentLocations;
        }

        public virtual void setDeploymentLocations(Set deploymentLocations)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "setDeploymentLocations");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "setDeploymentLocations");
            if (MElement._ambiguityEnabled && getAmbiguity("_deploymentLocations") != null)
                throw new AmbiguityException("deploymentLocations", getAmbiguity("_deploymentLocations"));
            if (MElement._monitorEnabled)
                monitor("setDeploymentLocations", "deploymentLocations", _deploymentLocations);
            if (this._deploymentLocations == MBase.UndefinedSet) this.getDeploymentLocations();
            // Null is read as an empty set, which removes every current location.
            if (deploymentLocations == null) deploymentLocations = MFactory.newSet();
            // Removes locations missing from the new set, then adds new ones missing from the
            // current set. Example: current {N1, N2} with new {N2, N3} calls
            // removeDeploymentLocation(N1) and then addDeploymentLocation(N3).
            Set localSetMinus1 = (Set)_deploymentLocations.Minus(deploymentLocations);
            Iterator localIterator1 = localSetMinus1.Iterator();
            for (int i = 0; localIterator1.hasNext(); i++)
                this.removeDeploymentLocation((INode)localIterator1.next());


            // Computed after the removals; only shared members remain, so the result equals the
            // new set minus the original set.
            Set localSetMinus2 = deploymentLocations.Minus(_deploymentLocations) as Set;
            Iterator localIterator2 = localSetMinus2.Iterator();
            for (int i = 0; localIterator2.hasNext(); i++)
                this.addDeploymentLocation((INode)localIterator2.next());
            
        }

        public virtual void addDeploymentLocation(INode deploymentLocation)
        {
            
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "addDeploymentLocation");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "addDeploymentLocation");
            if (MElement._ambiguityEnabled && getAmbiguity("_deploymentLocations") != null)
                throw new AmbiguityException("deploymentLocations", getAmbiguity("_deploymentLocations"));
            if (MElement._monitorEnabled)
                monitor("addDeploymentLocation", "deploymentLocations", _deploymentLocations);
            // A veto stops the add before loading, so the set may stay Undefined.
            if (vetoChange(_deploymentLocations, deploymentLocation, "deploymentLocations"))
                return;
            if (this._deploymentLocations == MBase.UndefinedSet) this.getDeploymentLocations();
            this._deploymentLocations.Insert(deploymentLocation);
            // Back link: the node adds this component to its residents.
            if (deploymentLocation != null) deploymentLocation.addResident(this);
            // Creates the tool component when it is missing. The following test re-reads
            // _toolObject, so the change is pushed if a tool object exists after creation.
            if ((object)_toolObject == null) MFactory.createComponentInTool(this);
            if ((object)_toolObject != null) MFactory.addDeploymentLocationInTool(this, deploymentLocation);
            
        }

        public virtual void removeDeploymentLocation(INode deploymentLocation)
        {
            
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "removeDeploymentLocation");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "removeDeploymentLocation");
            if (MElement._ambiguityEnabled && getAmbiguity("_deploymentLocations") != null)
                throw new AmbiguityException("deploymentLocations", getAmbiguity("_deploymentLocations"));
            if (MElement._monitorEnabled)
                monitor("removeDeploymentLocation", "deploymentLocations", _deploymentLocations);
            // The element comes first and the set second here, the reverse of the order used in
            // addDeploymentLocation.
            if (vetoChange(deploymentLocation, _deploymentLocations, "deploymentLocations"))
                return;
            if (this._deploymentLocations == MBase.UndefinedSet) this.getDeploymentLocations();
            this._deploymentLocations.Remove(deploymentLocation);
            // The node drops this component from its residents. A null argument skips the back
            // link, but null is still removed from the set and passed to the tool.
            if (deploymentLocation != null) deploymentLocation.removeResident(this);
            if ((object)_toolObject == null) MFactory.createComponentInTool(this);
            if ((object)_toolObject != null) MFactory.removeDeploymentLocationInTool(this, deploymentLocation);
            
        }
        
        public virtual Set getResidents()
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "getResidents");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "getResidents");
            if (MElement._ambiguityEnabled && getAmbiguity("_residents") != null)
                throw new AmbiguityException("residents", getAmbiguity("_residents"));
            if (MElement._monitorEnabled)
                monitor("getResidents", "residents", _residents);
            if (this._residents != MBase.UndefinedSet)
                return _residents;
            // Same load pattern as getDeploymentLocations.
            this._residents = MFactory.newSet();
            if ((object)_toolObject != null) this.setResidents(MFactory.getResidentsFromTool(this, _residents));
            return this._residents;
        }

        public virtual void setResidents(Set residents)
        {
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "setResidents");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "setResidents");
            if (MElement._ambiguityEnabled && getAmbiguity("_residents") != null)
                throw new AmbiguityException("residents", getAmbiguity("_residents"));
            if (MElement._monitorEnabled)
                monitor("setResidents", "residents", _residents);
            if (this._residents == MBase.UndefinedSet) this.getResidents();
            // Null clears all residents.
            if (residents == null) residents = MFactory.newSet();
            // Same two-pass difference as setDeploymentLocations, going through removeResident and
            // addResident.
            Set localSetMinus1 = (Set)_residents.Minus(residents);
            Iterator localIterator1 = localSetMinus1.Iterator();
            for (int i = 0; localIterator1.hasNext(); i++)
                this.removeResident((IModelElement)localIterator1.next());


            Set localSetMinus2 = residents.Minus(_residents) as Set;
            Iterator localIterator2 = localSetMinus2.Iterator();
            for (int i = 0; localIterator2.hasNext(); i++)
                this.addResident((IModelElement)localIterator2.next());
            
        }

        public virtual void addResident(IModelElement resident)
        {
            
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "addResident");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "addResident");
            if (MElement._ambiguityEnabled && getAmbiguity("_residents") != null)
                throw new AmbiguityException("residents", getAmbiguity("_residents"));
            if (MElement._monitorEnabled)
                monitor("addResident", "residents", _residents);
            if (vetoChange(_residents, resident, "residents"))
                return;
            if (this._residents == MBase.UndefinedSet) this.getResidents();
            this._residents.Insert(resident);
            // The resident's back link is to its implementation locations, not to deployment
            // locations.
            if (resident != null) resident.addImplementationLocation((IComponent)this);
            if ((object)_toolObject == null) MFactory.createComponentInTool(this);
            if ((object)_toolObject != null) MFactory.addResidentInTool(this, resident);
            
        }

        public virtual void removeResident(IModelElement resident)
        {
            
            if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
                throw new WinSecurityException(this.GetType().FullName, "removeResident");
            if (this._isDeleted)
                throw new WinDeletionException(this.GetType().FullName, "removeResident");
            if (MElement._ambiguityEnabled && getAmbiguity("_residents") != null)
                throw new AmbiguityException("residents", getAmbiguity("_residents"));
            if (MElement._monitorEnabled)
                monitor("removeResident", "residents", _residents);
            if (vetoChange(resident, _residents, "residents"))
                return;
            if (this._residents == MBase.UndefinedSet) this.getResidents();
            this._residents.Remove(resident);
            // The resident drops this component from its implementation locations before the tool
            // is updated.
            if (resident != null) resident.removeImplementationLocation((IComponent)this);
            if ((object)_toolObject == null) MFactory.createComponentInTool(this);
            if ((object)_toolObject != null) MFactory.removeResidentInTool(this, resident);
            
        }

    } /*end class MComponent*/
}
