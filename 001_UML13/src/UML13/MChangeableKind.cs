/*
 * Defines the four changeability kinds as shared static instances, each built from a kind string
 * that is passed to MEnumeration.
 */
using System;
namespace UML13
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IChangeableKind;")]
	public class MChangeableKind : UML13.MEnumeration, UML13.IChangeableKind
	{
		public System.String _kind;
		/// <summary>
		/// Each kind is created once with its name string; addOnly is the only one written in mixed
		/// case.
		/// </summary>
		public static UML13.IChangeableKind UNSPEC = new UML13.MChangeableKind("unspec");
		public static UML13.IChangeableKind NONE = new UML13.MChangeableKind("none");
		public static UML13.IChangeableKind FROZEN = new UML13.MChangeableKind("frozen");
		public static UML13.IChangeableKind ADDONLY = new UML13.MChangeableKind("addOnly");
		public MChangeableKind()
		{
		}

		public MChangeableKind(System.String kind) : base(kind)
		{
		}
	}
}
