/*
 * Names a subactivity state that adds no members beyond ISubmachineState.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/ISubmachineState;")]
	[JavaInterface()]
	public interface ISubactivityState : UML13.ISubmachineState
	{
	}
}
