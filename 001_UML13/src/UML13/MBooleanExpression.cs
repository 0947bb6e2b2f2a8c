/*
 * A boolean-valued expression type; it adds nothing to MExpression apart from its interface.
 */
using System;
namespace UML13
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IBooleanExpression;")]
	public class MBooleanExpression : UML13.MExpression, UML13.IBooleanExpression
	{
		public MBooleanExpression()
		{
		}

		public MBooleanExpression(System.String name) : base(name)
		{
		}
	}
}
