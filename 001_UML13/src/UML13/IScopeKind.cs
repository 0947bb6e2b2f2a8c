/*
 * Declares the scope kind as a data type whose values expose Equals and ToString.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IDataType;")]
	[JavaInterface()]
	public interface IScopeKind : UML13.IDataType
	{
		bool Equals(Object o);

		String ToString();
	}
}
