/*
 * A call state type that adds nothing to MActionState beyond its interface and constructors.
 */
using System;
using com.ms.vjsharp.lang;
namespace UML13
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/ICallState;")]
	public class MCallState : UML13.MActionState, UML13.ICallState
	{
		public MCallState(System.Object toolObject) : base(toolObject)
		{
		}

		public MCallState()
		{
		}

		public MCallState(System.String name) : base(name)
		{
		}
	}
}
