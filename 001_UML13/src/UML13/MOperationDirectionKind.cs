/*
 * Defines the two operation direction values, PROVIDE and REQUIRE, as shared static instances
 * built from a kind string.
 */
namespace UML13 {
	using ValdeLor;
	using ValdeLor.Collections;

	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IOperationDirectionKind;")]public class MOperationDirectionKind : MEnumeration, IOperationDirectionKind
	{
		public MOperationDirectionKind() 
             
		{
		}

		public MOperationDirectionKind(string kind) 
            : base(kind)
		{
		}

		public static IOperationDirectionKind PROVIDE = new MOperationDirectionKind("PROVIDE");

		public static IOperationDirectionKind REQUIRE = new MOperationDirectionKind("REQUIRE");
	}
}
