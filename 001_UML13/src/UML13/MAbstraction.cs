/*
 * Adds no behaviour to MDependency: each of its three constructors only forwards to the matching
 * base constructor.
 */
using System;
namespace UML13
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IAbstraction;")]
	public class MAbstraction:MDependency, IAbstraction
	{
		public MAbstraction(System.Object toolObject):base(toolObject)
		{
		}
		
		public MAbstraction():base()
		{
		}
		
		public MAbstraction(System.String name):base(name)
		{
		}
	}
}
