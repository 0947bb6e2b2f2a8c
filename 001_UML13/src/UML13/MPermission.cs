/*
 * Dependency subtype with no members of its own; each constructor just forwards to MDependency.
 */
using System;
using com.ms.com;
using com.ms.win32;
using com.ms.dll;

namespace UML13
{
[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IPermission;")] public class MPermission : MDependency, IPermission 
{
	public  MPermission(Object toolObject) : 
			base(toolObject)
	{
	}

	public  MPermission()
	{
	}

	public  MPermission(String name) : 
			base(name)
	{
	}
}//MPermission
}//UML13
