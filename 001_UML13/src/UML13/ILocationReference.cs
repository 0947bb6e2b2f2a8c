/*
 * Marker interface over IElement; IExtensionPoint holds one as its location.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IElement;")]
	[JavaInterface()]
	public interface ILocationReference : UML13.IElement
	{
	}
}
