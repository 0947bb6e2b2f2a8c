/*
 * Actor kind of classifier that adds nothing to MClassifier; its three constructors forward a tool
 * object, nothing, or a name.
 */
namespace UML13
{
	using System;


	
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IActor;")]public class MActor : UML13.MClassifier, UML13.IActor
	{
		public MActor(Object toolObject) : 
				base(toolObject)
		{
		} // MActor

		public MActor()
		{
		} // MActor
		
		public MActor(String name) : 
				base(name)
		{
		} // MActor
	} // MActor
} // UML13
