/*
 * Marker interface over IInstance that declares no members of its own.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IInstance;")]
	[JavaInterface()]
	public interface IDataValue : UML13.IInstance
	{
	}
}
