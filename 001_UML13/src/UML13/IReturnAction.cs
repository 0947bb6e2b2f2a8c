/*
 * Names a return action that adds no members beyond IAction.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IAction;")]
	[JavaInterface()]
	public interface IReturnAction : UML13.IAction
	{
	}
}
