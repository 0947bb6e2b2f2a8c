/*
 * Describes a composite state that refers to another state machine as its submachine.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/ICompositeState;")]
	[JavaInterface()]
	public interface ISubmachineState : UML13.ICompositeState
	{
		UML13.IStateMachine getSubmachine();
		
		void setSubmachine(UML13.IStateMachine submachine);
	}
}
