/*
 * Ownership record over IElement whose only added state is a settable IVisibilityKind visibility.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IElement;")]
	[JavaInterface()]
	public interface IElementOwnership : UML13.IElement
	{
		UML13.IVisibilityKind getVisibility();
		
		void setVisibility(UML13.IVisibilityKind visibility);
	}
}
