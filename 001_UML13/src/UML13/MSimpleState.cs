/*
 * A state whose only added behaviour is in the tool-object constructor, which disposes an element
 * found under an id built from this one's.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;

namespace UML13
{
	[JavaInterfaces("1;UML13/ISimpleState;")]
	public class MSimpleState : MState, ISimpleState
	{
		public MSimpleState(System.Object toolObject):base(toolObject)
		{
			MBase mbase = MElement._mbase;
			// The key is the part of _id before its first hyphen plus "-MCompositeState", so id
			// "abc-def" looks up "abc-MCompositeState"; an id with no hyphen makes Substring
			// throw.
			IElement me1 = mbase.find(this._id.Substring(0,this._id.IndexOf("-")) + "-MCompositeState");
			if (me1 != null)
				me1.dispose();
		}

		public MSimpleState():base()
		{
		}

		public MSimpleState(System.String name):base(name)
		{
		}
	}
}
