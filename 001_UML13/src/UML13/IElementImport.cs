/*
 * Import record over IElement carrying a string alias and an IVisibilityKind visibility, each with
 * a getter and setter.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IElement;")]
	[JavaInterface()]
	public interface IElementImport : UML13.IElement
	{
		String getAlias();
		
		void setAlias(String alias);

		UML13.IVisibilityKind getVisibility();
		
		void setVisibility(UML13.IVisibilityKind visibility);
	}
}
