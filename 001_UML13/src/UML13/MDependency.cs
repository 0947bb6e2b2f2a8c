/*
 * Dependency relationship between a set of client elements and a set of supplier elements, each
 * side with its own multiplicity. Clients are the source classifiers, suppliers the targets, and
 * their union the full classifier set. All four properties load lazily from the tool object. The
 * sets start as the MBase.UndefinedSet marker and the multiplicities as
 * MBase.UndefinedMultiplicity, and the first read replaces the marker before asking the tool. Set
 * changes go through add and remove, which register or unregister this dependency on the element
 * and mirror the change in the tool.
 */
namespace UML13;

[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IDependency;")]
public class MDependency : UML13.MRelationship, IDependency {
  /// <summary>
  /// Holds the marker until first read. Afterwards a null value means "no multiplicity" and is not
  /// reloaded.
  /// </summary>
  public IMultiplicity _clientMultiplicity;
  public IMultiplicity _supplierMultiplicity;
  public ValdeLor.Collections.Set _suppliers;
  public ValdeLor.Collections.Set _clients;
  public MDependency(object toolObject) : base(toolObject) {
    _clientMultiplicity = MBase.UndefinedMultiplicity;
    _supplierMultiplicity = MBase.UndefinedMultiplicity;
    _suppliers = MBase.UndefinedSet;
    _clients = MBase.UndefinedSet;
  }

  public MDependency() {
    _clientMultiplicity = MBase.UndefinedMultiplicity;
    _supplierMultiplicity = MBase.UndefinedMultiplicity;
    _suppliers = MBase.UndefinedSet;
    _clients = MBase.UndefinedSet;
  }

  public MDependency(string name) : base(name) {
    _clientMultiplicity = MBase.UndefinedMultiplicity;
    _supplierMultiplicity = MBase.UndefinedMultiplicity;
    _suppliers = MBase.UndefinedSet;
    _clients = MBase.UndefinedSet;
  }

  /// <summary>
  /// Each getter may trigger a tool load, clients first.
  /// </summary>
  public override ValdeLor.Collections.Set getClassifiers() {
    return getClients().Union((ValdeLor.Collections.Collection) getSuppliers());
  }

  public override ValdeLor.Collections.Set getTargetClassifiers() {
    return getSuppliers();
  }

  public override ValdeLor.Collections.Set getSourceClassifiers() {
    return getClients();
  }

  public virtual IMultiplicity getClientMultiplicity() {
    if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
      throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "getClientMultiplicity");
    if (_isDeleted)
      throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "getClientMultiplicity");
    if (_ambiguityEnabled && getAmbiguity("_clientMultiplicity") != null)
      throw new AmbiguityException("clientMultiplicity", getAmbiguity("_clientMultiplicity"));
    if (_monitorEnabled)
      monitor("getClientMultiplicity", "clientMultiplicity", _clientMultiplicity);
    // Only the marker triggers a load; a stored null is returned as is.
    if ((object) _clientMultiplicity != (object) MBase.UndefinedMultiplicity)
      return _clientMultiplicity;
    // Set to null before fetching so the setter's marker check doesn't call back into this getter.
    // If the tool's value is vetoed, the result stays null.
    _clientMultiplicity = null;
    if (_toolObject != null)
      setClientMultiplicity(MFactory.getClientMultiplicityFromTool((UML13.IDependency) this, _clientMultiplicity));
    return _clientMultiplicity;
  }

  public virtual void setClientMultiplicity(IMultiplicity clientMultiplicity) {
    if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
      throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "setClientMultiplicity");
    if (_isDeleted)
      throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "setClientMultiplicity");
    if (_ambiguityEnabled && getAmbiguity("_clientMultiplicity") != null)
      throw new AmbiguityException("clientMultiplicity", getAmbiguity("_clientMultiplicity"));
    if (_monitorEnabled)
      monitor("setClientMultiplicity", "clientMultiplicity", _clientMultiplicity);
    // Loads any tool value first so the veto and dispose below act on the real current value.
    if ((object) _clientMultiplicity == (object) MBase.UndefinedMultiplicity)
      getClientMultiplicity();
    // The veto compares old and new as IDataType. When it refuses, the old value stays and nothing
    // is disposed.
    if (vetoChange((IDataType) _clientMultiplicity, (IDataType) clientMultiplicity, "clientMultiplicity"))
      return;
    // The replaced multiplicity is disposed before the new one is stored. Setting null therefore
    // leaves null, which the getter returns without reloading.
    if (_clientMultiplicity != null)
      _clientMultiplicity.dispose();
    _clientMultiplicity = clientMultiplicity;
  }

  public virtual IMultiplicity getSupplierMultiplicity() {
    if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
      throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "getSupplierMultiplicity");
    if (_isDeleted)
      throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "getSupplierMultiplicity");
    if (_ambiguityEnabled && getAmbiguity("_supplierMultiplicity") != null)
      throw new AmbiguityException("supplierMultiplicity", getAmbiguity("_supplierMultiplicity"));
    if (_monitorEnabled)
      monitor("getSupplierMultiplicity", "supplierMultiplicity", _supplierMultiplicity);
    if ((object) _supplierMultiplicity != (object) MBase.UndefinedMultiplicity)
      return _supplierMultiplicity;
    // Same load pattern as the client side: null first, then the tool's value passes through the
    // setter.
    _supplierMultiplicity = null;
    if (_toolObject != null)
      setSupplierMultiplicity(MFactory.getSupplierMultiplicityFromTool((UML13.IDependency) this, _supplierMultiplicity));
    return _supplierMultiplicity;
  }

  public virtual void setSupplierMultiplicity(IMultiplicity supplierMultiplicity) {
    if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
      throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "setSupplierMultiplicity");
    if (_isDeleted)
      throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "setSupplierMultiplicity");
    if (_ambiguityEnabled && getAmbiguity("_supplierMultiplicity") != null)
      throw new AmbiguityException("supplierMultiplicity", getAmbiguity("_supplierMultiplicity"));
    if (_monitorEnabled)
      monitor("setSupplierMultiplicity", "supplierMultiplicity", _supplierMultiplicity);
    if ((object) _supplierMultiplicity == (object) MBase.UndefinedMultiplicity)
      getSupplierMultiplicity();
    // Example: with M1 stored, setting M2 calls vetoChange(M1, M2); if there is no veto,
    // M1.dispose() runs and M2 is stored.
    if (vetoChange((IDataType) _supplierMultiplicity, (IDataType) supplierMultiplicity, "supplierMultiplicity"))
      return;
    if (_supplierMultiplicity != null)
      _supplierMultiplicity.dispose();
    _supplierMultiplicity = supplierMultiplicity;
  }

  public virtual ValdeLor.Collections.Set getSuppliers() {
    if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
      throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "getSuppliers");
    if (_isDeleted)
      throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "getSuppliers");
    if (_ambiguityEnabled && getAmbiguity("_suppliers") != null)
      throw new AmbiguityException("suppliers", getAmbiguity("_suppliers"));
    if (_monitorEnabled)
      monitor("getSuppliers", "suppliers", _suppliers);
    // A loaded empty set is a different object from the marker, so it is returned without asking
    // the tool again.
    if ((object) _suppliers != (object) MBase.UndefinedSet)
      return _suppliers;
    // Stored before the setter call so setSuppliers finds a loaded set and doesn't recurse. The
    // tool's suppliers then enter one by one through addSupplier.
    _suppliers = MFactory.newSet();
    if (_toolObject != null)
      setSuppliers(MFactory.getSuppliersFromTool((UML13.IDependency) this, _suppliers));
    return _suppliers;
  }

  public virtual void setSuppliers(ValdeLor.Collections.Set suppliers) {
    if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
      throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "setSuppliers");
    if (_isDeleted)
      throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "setSuppliers");
    if (_ambiguityEnabled && getAmbiguity("_suppliers") != null)
      throw new AmbiguityException("suppliers", getAmbiguity("_suppliers"));
    if (_monitorEnabled)
      monitor("setSuppliers", "suppliers", _suppliers);
    if ((object) _suppliers == (object) MBase.UndefinedSet)
      getSuppliers();
    // A null argument clears every supplier.
    if ((object) suppliers == null)
      suppliers = MFactory.newSet();
    // Removals come first, then additions against the updated set: current {S1, S2} and new {S2,
    // S3} remove S1, add S3 and leave S2.
    ValdeLor.Collections.Set set1 = _suppliers.Minus((ValdeLor.Collections.Collection) suppliers);
    ValdeLor.Collections.Iterator iterator1 = set1.Iterator();
    int num1 = 0;
    while (iterator1.hasNext()) {
      removeSupplier((UML13.IModelElement) iterator1.next());
      num1++;
    }
    ;
    ValdeLor.Collections.Set set2 = suppliers.Minus((ValdeLor.Collections.Collection) _suppliers);
    ValdeLor.Collections.Iterator iterator2 = set2.Iterator();
    int num2 = 0;
    while (iterator2.hasNext()) {
      addSupplier((UML13.IModelElement) iterator2.next());
      num2++;
    }
    ;
  }

  public virtual void addSupplier(IModelElement supplier) {
    if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
      throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "addSupplier");
    if (_isDeleted)
      throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "addSupplier");
    if (_ambiguityEnabled && getAmbiguity("_suppliers") != null)
      throw new AmbiguityException("suppliers", getAmbiguity("_suppliers"));
    if (_monitorEnabled)
      monitor("addSupplier", "suppliers", _suppliers);
    // Asked before the lazy load, so the veto may see the marker set; a veto skips both the local
    // and the tool change.
    if (vetoChange((ValdeLor.Collections.Collection) _suppliers, supplier, "suppliers"))
      return;
    if ((object) _suppliers == (object) MBase.UndefinedSet)
      getSuppliers();
    _suppliers.Insert((object) supplier);
    // Registers this dependency on the supplier's side so both ends agree; for a null supplier
    // this back link is skipped.
    if (supplier != null)
      supplier.addSupplierDependency((UML13.IDependency) this);
    // With no tool object, the dependency is first created in the tool. The next test is separate,
    // so the supplier is added there too once a tool object exists.
    if (_toolObject == null)
      MFactory.createDependencyInTool((UML13.IDependency) this);
    if (_toolObject != null)
      MFactory.addSupplierInTool((UML13.IDependency) this, supplier);
  }

  public virtual void removeSupplier(IModelElement supplier) {
    if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
      throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "removeSupplier");
    if (_isDeleted)
      throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "removeSupplier");
    if (_ambiguityEnabled && getAmbiguity("_suppliers") != null)
      throw new AmbiguityException("suppliers", getAmbiguity("_suppliers"));
    if (_monitorEnabled)
      monitor("removeSupplier", "suppliers", _suppliers);
    if (vetoChange(supplier, (ValdeLor.Collections.Collection) _suppliers, "suppliers"))
      return;
    if ((object) _suppliers == (object) MBase.UndefinedSet)
      getSuppliers();
    _suppliers.Remove((object) supplier);
    // For any non-null supplier the reverse link is removed without checking what it currently
    // holds.
    if (supplier != null)
      supplier.removeSupplierDependency((UML13.IDependency) this);
    if (_toolObject == null)
      MFactory.createDependencyInTool((UML13.IDependency) this);
    if (_toolObject != null)
      MFactory.removeSupplierInTool((UML13.IDependency) this, supplier);
  }

  public virtual ValdeLor.Collections.Set getClients() {
    if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
      throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "getClients");
    if (_isDeleted)
      throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "getClients");
    if (_ambiguityEnabled && getAmbiguity("_clients") != null)
      throw new AmbiguityException("clients", getAmbiguity("_clients"));
    if (_monitorEnabled)
      monitor("getClients", "clients", _clients);
    if ((object) _clients != (object) MBase.UndefinedSet)
      return _clients;
    // Same order as getSuppliers: store the new set first, then feed the tool's clients through
    // setClients, which adds each one via addClient.
    _clients = MFactory.newSet();
    if (_toolObject != null)
      setClients(MFactory.getClientsFromTool((UML13.IDependency) this, _clients));
    return _clients;
  }

  public virtual void setClients(ValdeLor.Collections.Set clients) {
    if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
      throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "setClients");
    if (_isDeleted)
      throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "setClients");
    if (_ambiguityEnabled && getAmbiguity("_clients") != null)
      throw new AmbiguityException("clients", getAmbiguity("_clients"));
    if (_monitorEnabled)
      monitor("setClients", "clients", _clients);
    if ((object) _clients == (object) MBase.UndefinedSet)
      getClients();
    if ((object) clients == null)
      clients = MFactory.newSet();
    // Example: current clients {C1} and a null argument give an empty target, so C1 is removed and
    // nothing is added.
    ValdeLor.Collections.Set set1 = _clients.Minus((ValdeLor.Collections.Collection) clients);
    ValdeLor.Collections.Iterator iterator1 = set1.Iterator();
    int num1 = 0;
    while (iterator1.hasNext()) {
      removeClient((UML13.IModelElement) iterator1.next());
      num1++;
    }
    ;
    ValdeLor.Collections.Set set2 = clients.Minus((ValdeLor.Collections.Collection) _clients);
    ValdeLor.Collections.Iterator iterator2 = set2.Iterator();
    int num2 = 0;
    while (iterator2.hasNext()) {
      addClient((UML13.IModelElement) iterator2.next());
      num2++;
    }
    ;
  }

  public virtual void addClient(IModelElement client) {
    if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
      throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "addClient");
    if (_isDeleted)
      throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "addClient");
    if (_ambiguityEnabled && getAmbiguity("_clients") != null)
      throw new AmbiguityException("clients", getAmbiguity("_clients"));
    if (_monitorEnabled)
      monitor("addClient", "clients", _clients);
    // A veto here leaves the set, the client's back link and the tool untouched.
    if (vetoChange((ValdeLor.Collections.Collection) _clients, client, "clients"))
      return;
    if ((object) _clients == (object) MBase.UndefinedSet)
      getClients();
    _clients.Insert((object) client);
    // Keeps the element's client-dependency side in step with this set.
    if (client != null)
      client.addClientDependency((UML13.IDependency) this);
    if (_toolObject == null)
      MFactory.createDependencyInTool((UML13.IDependency) this);
    if (_toolObject != null)
      MFactory.addClientInTool((UML13.IDependency) this, client);
  }

  public virtual void removeClient(IModelElement client) {
    if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
      throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "removeClient");
    if (_isDeleted)
      throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "removeClient");
    if (_ambiguityEnabled && getAmbiguity("_clients") != null)
      throw new AmbiguityException("clients", getAmbiguity("_clients"));
    if (_monitorEnabled)
      monitor("removeClient", "clients", _clients);
    // For removals the veto gets the element first and the collection second, the reverse of
    // addClient.
    if (vetoChange(client, (ValdeLor.Collections.Collection) _clients, "clients"))
      return;
    if ((object) _clients == (object) MBase.UndefinedSet)
      getClients();
    _clients.Remove((object) client);
    if (client != null)
      client.removeClientDependency((UML13.IDependency) this);
    // Even a removal creates the dependency in the tool when it has no tool object yet, before the
    // removal is sent.
    if (_toolObject == null)
      MFactory.createDependencyInTool((UML13.IDependency) this);
    if (_toolObject != null)
      MFactory.removeClientInTool((UML13.IDependency) this, client);
  }
}
