/*
 * A call action type that adds nothing to MAction but its interface and constructors.
 */
using System;
using com.ms.vjsharp.lang;
namespace UML13
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/ICall;")]
	public class MCall : UML13.MAction, UML13.ICall
	{
		public MCall(System.String name) : base(name)
		{
		}

		public MCall(System.Object toolObject) : base(toolObject)
		{
		}

		public MCall()
		{
		}
	}
}
