/*
 * Represents a synchronous-kind enumeration literal; the string constructor hands its kind text to
 * MEnumeration.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace UML13
{
	[JavaInterfaces("1;UML13/ISynchronousKind;")]
	public class MSynchronousKind: MEnumeration, ISynchronousKind
	{
		
		public MSynchronousKind()
		{
		}
		
		public MSynchronousKind(string kind) : base(kind)
		{
		}

	} //end of class MSynchronousKind
}
