/*
 * Literal contract over IElement; its getName and setName repeat IElement's signatures, so one
 * implementation serves both.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IElement;")]
	[JavaInterface()]
	public interface IEnumerationLiteral : UML13.IElement
	{
		String getName();
		
		void setName(String x);
	}
}
