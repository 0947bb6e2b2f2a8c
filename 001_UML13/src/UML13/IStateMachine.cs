/*
 * Describes a state machine with one top state, a context model element, and Sets of transitions
 * and submachine states. The add and remove methods for those two Sets are declared after all the
 * getters and setters but belong with them.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IStateMachine : UML13.IModelElement
	{
		ValdeLor.Collections.Set getSubmachineStates();
		
		void setSubmachineStates(ValdeLor.Collections.Set submachineStates);

		UML13.IModelElement getContext();
		
		void setContext(UML13.IModelElement context);

		ValdeLor.Collections.Set getTransitions();
		
		void setTransitions(ValdeLor.Collections.Set transitions);

		UML13.IState getTop();
		
		void setTop(UML13.IState top);

		void addSubmachineState(UML13.ISubmachineState submachineState);

		void addTransition(UML13.ITransition transition);

		void removeSubmachineState(UML13.ISubmachineState submachineState);

		void removeTransition(UML13.ITransition transition);
	}
}
