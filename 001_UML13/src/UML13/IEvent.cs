/*
 * Event contract over IModelElement linking an event to transitions, states and parameters, each
 * with whole-collection and single-item members.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IEvent : UML13.IModelElement
	{
		ValdeLor.Collections.Set getTransitions();
		
		void setTransitions(ValdeLor.Collections.Set transitions);
		
		void addTransition(UML13.ITransition transition);
		
		void removeTransition(UML13.ITransition transition);

		ValdeLor.Collections.Set getStates();
		
		void setStates(ValdeLor.Collections.Set states);
		
		void addState(UML13.IState state);
		
		void removeState(UML13.IState state);

		/// <summary>
		/// Parameters are held as a Sequence, unlike the Set-typed transitions and states.
		/// </summary>
		ValdeLor.Collections.Sequence getParameters();
		
		void setParameters(ValdeLor.Collections.Sequence parameters);
		
		void addParameter(UML13.IParameter parameter);
		
		void removeParameter(UML13.IParameter parameter);
	}
}
