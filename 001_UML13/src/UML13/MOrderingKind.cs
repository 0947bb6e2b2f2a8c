/*
 * An enumeration type for ordering kinds that declares no values of its own, only two
 * constructors.
 */
namespace UML13 {
	using ValdeLor;
	using ValdeLor.Collections;

	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IOrderingKind;")]public class MOrderingKind : MEnumeration, IOrderingKind
	{
		public MOrderingKind() 
             
		{
		}

		public MOrderingKind(string name) 
            : base(name)
		{
		}
	}
}
