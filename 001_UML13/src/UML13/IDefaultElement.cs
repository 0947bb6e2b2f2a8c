/*
 * Element contract over IElement holding IModelElement default elements, written as a whole Set or
 * added and removed one at a time.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IElement;")]
	[JavaInterface()]
	public interface IDefaultElement : UML13.IElement
	{
		ValdeLor.Collections.Set getDefaultElements();
		
		void setDefaultElements(ValdeLor.Collections.Set defaultElements);
		
		void addDefaultElement(UML13.IModelElement defaultElement);
		
		void removeDefaultElement(UML13.IModelElement defaultElement);
	}
}
