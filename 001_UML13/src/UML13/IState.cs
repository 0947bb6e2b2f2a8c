/*
 * Describes a state vertex that can own entry, exit and do-activity actions, internal transitions,
 * deferrable events, attributes and classifier-in-state links, and that belongs to a state
 * machine. Single-valued links have plain getters and setters; Set-valued ones also have add and
 * remove methods taking one typed element.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IStateVertex;")]
	[JavaInterface()]
	public interface IState : UML13.IStateVertex
	{
		/// <summary>
		/// hasHistory and isComposite are two independent flags, each with its own getter and
		/// setter.
		/// </summary>
		bool getHasHistory();
		
		void setHasHistory(bool hasHistory);

		bool getIsComposite();
		
		void setIsComposite(bool isComposite);

		ValdeLor.Collections.Set getDeferrableEvents();
		
		void setDeferrableEvents(ValdeLor.Collections.Set deferrableEvents);
		
		void addDeferrableEvent(UML13.IEvent deferrableEvent);
		
		void removeDeferrableEvent(UML13.IEvent deferrableEvent);

		ValdeLor.Collections.Set getInternalTransitions();
		
		void setInternalTransitions(ValdeLor.Collections.Set internalTransitions);
		
		void addInternalTransition(UML13.ITransition internalTransition);
		
		void removeInternalTransition(UML13.ITransition internalTransition);

		ValdeLor.Collections.Set getClassifierInStates();
		
		void setClassifierInStates(ValdeLor.Collections.Set classifierInStates);
		
		void addClassifierInState(UML13.IClassifierInState classifierInState);
		
		void removeClassifierInState(UML13.IClassifierInState classifierInState);

		/// <summary>
		/// Exit, entry and do-activity are separate single IAction slots, each settable on its own.
		/// </summary>
		UML13.IAction getExit();
		
		void setExit(UML13.IAction exit);

		UML13.IAction getEntry();
		
		void setEntry(UML13.IAction entry);

		UML13.IAction getDoActivity();
		
		void setDoActivity(UML13.IAction doActivity);

		UML13.IStateMachine getStateMachine();
		
		void setStateMachine(UML13.IStateMachine stateMachine);

		ValdeLor.Collections.Set getAttributes();
		
		void setAttributes(ValdeLor.Collections.Set attributes);
		
		void addAttribute(UML13.IAttribute attribute);
		
		void removeAttribute(UML13.IAttribute attribute);
	}
}
