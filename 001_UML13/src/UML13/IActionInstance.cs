/*
 * Declares a model element tied to one IInstance through a single get/set pair.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IActionInstance : UML13.IModelElement
	{
		UML13.IInstance getInstance();
		
		void setInstance(UML13.IInstance instance);
	}
}
