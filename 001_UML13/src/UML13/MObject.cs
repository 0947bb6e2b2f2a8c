/*
 * An instance element with no state or behavior of its own; each constructor just forwards to
 * MInstance.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace UML13
{
	[JavaInterfaces("1;UML13/IObject;")]
	public class MObject : MInstance, IObject
	{
		public MObject(String name) : base(name)
		{
		}

		public MObject(Object toolObject) : base(toolObject)
		{
		}

		public MObject() : base()
		{
		}
	}
}
