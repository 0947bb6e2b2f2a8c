/*
 * A trace dependency that adds nothing to MDependency; its constructors forward a tool object or
 * name, or use the default.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace UML13
{
	[JavaInterfaces("1;UML13/ITraceDependency;")]
	public class MTraceDependency: MDependency, ITraceDependency
	{
		
		public MTraceDependency(object toolObject) : base(toolObject)
		{
		}
		
		public MTraceDependency()
		{
		}
		
		public MTraceDependency(string name) : base(name)
		{
		}

	} //end of class MTraceDependency
}
