/*
 * Defines the three call concurrency kinds as shared static instances, each built from a kind
 * string that is passed to MEnumeration.
 */
using System;
namespace UML13
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/ICallConcurrencyKind;")]
	public class MCallConcurrencyKind : UML13.MEnumeration, UML13.ICallConcurrencyKind
	{
		/// <summary>
		/// Each kind is a single shared object created once with its lowercase name.
		/// </summary>
		public static UML13.ICallConcurrencyKind SEQUENTIAL = new UML13.MCallConcurrencyKind("sequential");
		public static UML13.ICallConcurrencyKind GUARDED = new UML13.MCallConcurrencyKind("guarded");
		public static UML13.ICallConcurrencyKind CONCURRENT = new UML13.MCallConcurrencyKind("concurrent");
		public MCallConcurrencyKind()
		{
		}

		public MCallConcurrencyKind(System.String kind) : base(kind)
		{
		}
	}
}
