/*
 * Names a position data type that adds no members beyond IDataType.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IDataType;")]
	[JavaInterface()]
	public interface IPosition : UML13.IDataType
	{
	}
}
