/*
 * Dependency contract over IRelationship: client and supplier sets with their multiplicities, plus
 * three classifier sets exposed for reading.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IRelationship;")]
	[JavaInterface()]
	public interface IDependency : UML13.IRelationship
	{
		/// <summary>
		/// getClassifiers, getTargetClassifiers and getSourceClassifiers have no setters or
		/// add/remove members here, so nothing on this interface edits them.
		/// </summary>
		ValdeLor.Collections.Set getClassifiers();

		ValdeLor.Collections.Set getTargetClassifiers();

		ValdeLor.Collections.Set getSourceClassifiers();

		UML13.IMultiplicity getClientMultiplicity();
		
		void setClientMultiplicity(UML13.IMultiplicity clientMultiplicity);

		UML13.IMultiplicity getSupplierMultiplicity();
		
		void setSupplierMultiplicity(UML13.IMultiplicity supplierMultiplicity);

		/// <summary>
		/// Suppliers and clients both take IModelElement items, so any model element, not only a
		/// classifier, can sit at either end.
		/// </summary>
		ValdeLor.Collections.Set getSuppliers();
		
		void setSuppliers(ValdeLor.Collections.Set suppliers);
		
		void addSupplier(UML13.IModelElement supplier);
		
		void removeSupplier(UML13.IModelElement supplier);

		ValdeLor.Collections.Set getClients();
		
		void setClients(ValdeLor.Collections.Set clients);
		
		void addClient(UML13.IModelElement client);
		
		void removeClient(UML13.IModelElement client);
	}
}
