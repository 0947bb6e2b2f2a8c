/*
 * Marker interface over ICallState's base IActionState, adding no members.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IActionState;")]
	[JavaInterface()]
	public interface ICallState : UML13.IActionState
	{
	}
}
