/*
 * Marker interface over IModelElement that declares no members of its own.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IComment : UML13.IModelElement
	{
	}
}
