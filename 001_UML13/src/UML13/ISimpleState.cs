/*
 * Names a simple state that adds no members beyond IState.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IState;")]
	[JavaInterface()]
	public interface ISimpleState : UML13.IState
	{
	}
}
