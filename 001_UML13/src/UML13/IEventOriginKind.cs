/*
 * Enumeration kind over IEnumeration; its Equals and ToString declarations are already met by
 * every object through System.Object.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IEnumeration;")]
	[JavaInterface()]
	public interface IEventOriginKind : UML13.IEnumeration
	{
		bool Equals(Object o);

		String ToString();
	}
}
