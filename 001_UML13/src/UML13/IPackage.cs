/*
 * Describes a package that is both a namespace and a generalizable element. Its collection
 * properties share one pattern: a getter returning a Set, a setter taking a whole Set, and add and
 * remove methods for single items.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("2;UML13/INamespace;UML13/IGeneralizableElement;")]
	[JavaInterface()]
	public interface IPackage : UML13.INamespace, UML13.IGeneralizableElement
	{
		/// <summary>
		/// The four parent and child queries are read-only; no setters or add methods are declared
		/// for them.
		/// </summary>
		ValdeLor.Collections.Set getAllParents();

		ValdeLor.Collections.Set getAllChildren();

		ValdeLor.Collections.Set getParents();

		ValdeLor.Collections.Set getChildren();

		/// <summary>
		/// Root and leaf flags have getters only; isAbstract is the only flag here with a setter.
		/// </summary>
		bool getIsRoot();

		bool getIsLeaf();

		bool getIsAbstract();
		
		void setIsAbstract(bool isAbstract);

		ValdeLor.Collections.Set getGeneralizations();
		
		void setGeneralizations(ValdeLor.Collections.Set generalizations);
		
		void addGeneralization(UML13.IGeneralization generalization);
		
		void removeGeneralization(UML13.IGeneralization generalization);

		ValdeLor.Collections.Set getSpecializations();
		
		void setSpecializations(ValdeLor.Collections.Set specializations);
		
		void addSpecialization(UML13.IGeneralization specialization);
		
		void removeSpecialization(UML13.IGeneralization specialization);

		ValdeLor.Collections.Set getImportedElements();
		
		void setImportedElements(ValdeLor.Collections.Set importedElements);
		
		void addImportedElement(UML13.IModelElement importedElement);
		
		void removeImportedElement(UML13.IModelElement importedElement);
	}
}
