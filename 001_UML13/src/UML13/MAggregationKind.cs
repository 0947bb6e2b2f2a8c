/*
 * Enumeration value for aggregation kinds. It exposes three shared static kinds named AGG,
 * COMPOSITE and NONE, and its constructors pass an optional kind string to MEnumeration.
 */
namespace UML13
{
	using System;


	
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IAggregationKind;")]public class MAggregationKind : UML13.MEnumeration, UML13.IAggregationKind
	{
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static UML13.IAggregationKind AGG;
		
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static UML13.IAggregationKind COMPOSITE;
		
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static UML13.IAggregationKind NONE;

		public MAggregationKind()
		{
		} // MAggregationKind
		
		public MAggregationKind(String kind) : 
				base(kind)
		{
		} // MAggregationKind
	} // MAggregationKind
} // UML13
