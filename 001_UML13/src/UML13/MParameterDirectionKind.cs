/*
 * Data-type class for parameter direction values. It declares four static slots named IN, INOUT,
 * OUT and RETURN, and its string constructor passes the kind text to MDataType.
 */
using System;
using com.ms.com;
using com.ms.win32;
using com.ms.dll;

namespace UML13
{
[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IParameterDirectionKind;")] public class MParameterDirectionKind : MDataType, IParameterDirectionKind 
{
	[com.ms.vjsharp.cor.JavaFlags(12)] public static IParameterDirectionKind IN;
	[com.ms.vjsharp.cor.JavaFlags(12)] public static IParameterDirectionKind INOUT;
	[com.ms.vjsharp.cor.JavaFlags(12)] public static IParameterDirectionKind OUT;
	[com.ms.vjsharp.cor.JavaFlags(12)] public static IParameterDirectionKind RETURN;
	public  MParameterDirectionKind()
	{
	}

	public  MParameterDirectionKind(String kind) : 
			base(kind)
	{
	}
}//MParameterDirectionKind
}//UML13
