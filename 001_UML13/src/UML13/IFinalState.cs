/*
 * Marker interface over IState that declares no members of its own.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IState;")]
	[JavaInterface()]
	public interface IFinalState : UML13.IState
	{
	}
}
