/*
 * Data type with no members beyond an empty constructor.
 */
using com.ms.com;
using com.ms.win32;
using com.ms.dll;

namespace UML13
{
[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IPosition;")] public class MPosition : MDataType, IPosition 
{
	public  MPosition()
	{
	}
}//MPosition
}//UML13
