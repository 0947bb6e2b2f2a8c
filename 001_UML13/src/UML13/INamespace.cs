/*
 * Namespace over IModelElement owning a set of model elements; IModelElement names its namespace
 * through getNamespace and setNamespace.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface INamespace : UML13.IModelElement
	{
		ValdeLor.Collections.Set getOwnedElements();
		
		void setOwnedElements(ValdeLor.Collections.Set ownedElements);
		
		void addOwnedElement(UML13.IModelElement ownedElement);
		
		void removeOwnedElement(UML13.IModelElement ownedElement);
	}
}
