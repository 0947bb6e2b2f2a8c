/*
 * Marker interface over IAction that declares no members of its own.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IAction;")]
	[JavaInterface()]
	public interface ICall : UML13.IAction
	{
	}
}
