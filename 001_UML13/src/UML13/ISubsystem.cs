/*
 * Describes a subsystem that is both a classifier and a package, with an isInstantiable flag.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("2;UML13/IClassifier;UML13/IPackage;")]
	[JavaInterface()]
	public interface ISubsystem : UML13.IClassifier, UML13.IPackage
	{
		bool getIsInstantiable();
		
		void setIsInstantiable(bool isInstantiable);

		/// <summary>
		/// These imported-element members repeat the IPackage signatures exactly, so one public
		/// implementation satisfies both interfaces.
		/// </summary>
		ValdeLor.Collections.Set getImportedElements();
		
		void setImportedElements(ValdeLor.Collections.Set importedElements);
		
		void addImportedElement(UML13.IModelElement importedElement);
		
		void removeImportedElement(UML13.IModelElement importedElement);
	}
}
