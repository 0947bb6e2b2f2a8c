/*
 * Expression subtype marking argument-list expressions; it holds no state of its own and only
 * forwards an optional name to MExpression.
 */
namespace UML13
{
	using System;

	
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IArgListsExpression;")]public class MArgListsExpression : UML13.MExpression, UML13.IArgListsExpression
	{
		public MArgListsExpression()
		{
		} // MArgListsExpression
		
		public MArgListsExpression(String name) : 
				base(name)
		{
		} // MArgListsExpression
	} // MArgListsExpression
} // UML13
