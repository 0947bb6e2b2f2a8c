/*
 * Marker interface over IPackage that declares no members of its own.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IPackage;")]
	[JavaInterface()]
	public interface IModel : UML13.IPackage
	{
	}
}
