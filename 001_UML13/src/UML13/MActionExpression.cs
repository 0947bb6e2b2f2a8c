/*
 * Expression subtype marked as IActionExpression; it adds no state, and its constructors only
 * forward an optional name to MExpression.
 */
namespace UML13
{
	using System;


	
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IActionExpression;")]public class MActionExpression : UML13.MExpression, UML13.IActionExpression
	{
		public MActionExpression()
		{
		} // MActionExpression

		public MActionExpression(String name) : 
				base(name)
		{
		} // MActionExpression
	} // MActionExpression
} // UML13
