/*
 * Describes a transition from a source vertex to a target vertex, with a trigger event, a guard
 * and an effect action, and with links to an owning state and state machine. Every property is
 * single-valued with a getter and a setter; no collections appear.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface ITransition : UML13.IModelElement
	{
		UML13.IEvent getTrigger();
		
		void setTrigger(UML13.IEvent trigger);

		UML13.IGuard getGuard();
		
		void setGuard(UML13.IGuard guard);

		UML13.IState getState();
		
		void setState(UML13.IState state);

		UML13.IStateVertex getTarget();
		
		void setTarget(UML13.IStateVertex target);

		UML13.IAction getEffect();
		
		void setEffect(UML13.IAction effect);

		UML13.IStateVertex getSource();
		
		void setSource(UML13.IStateVertex source);

		UML13.IStateMachine getStateMachine();
		
		void setStateMachine(UML13.IStateMachine stateMachine);
	}
}
