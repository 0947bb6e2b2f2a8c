/*
 * Declares a UML action. Its flags and expressions are read and written as get/set pairs, and its
 * arguments, stimuli and messages are Sets that can be replaced whole or edited one element at a
 * time.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	/// <summary>
	/// The attribute text repeats the base-interface list as a count followed by semicolon-ended
	/// names, so change it together with the C# base list.
	/// </summary>
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IAction : UML13.IModelElement
	{
		bool getIsAsynchronous();
		
		void setIsAsynchronous(bool isAsynchronous);

		UML13.IObjectSetExpression getTarget();
		
		void setTarget(UML13.IObjectSetExpression target);

		UML13.IActionExpression getScript();
		
		void setScript(UML13.IActionExpression script);

		UML13.IIterationExpression getRecurrence();
		
		void setRecurrence(UML13.IIterationExpression recurrence);

		ValdeLor.Collections.Set getActualArguments();
		
		void setActualArguments(ValdeLor.Collections.Set actualArguments);
		
		void addActualArgument(UML13.IArgument actualArgument);
		
		void removeActualArgument(UML13.IArgument actualArgument);

		ValdeLor.Collections.Set getStimuli();
		
		void setStimuli(ValdeLor.Collections.Set stimuli);
		
		void addStimulus(UML13.IStimulus stimulus);
		
		void removeStimulus(UML13.IStimulus stimulus);

		UML13.IState getState();
		
		void setState(UML13.IState state);

		UML13.ITransition getTransition();
		
		void setTransition(UML13.ITransition transition);

		ValdeLor.Collections.Set getMessages();
		
		void setMessages(ValdeLor.Collections.Set messages);
		
		void addMessage(UML13.IMessage message);
		
		void removeMessage(UML13.IMessage message);

		/// <summary>
		/// The owning sequence is an IActionSequence, which itself derives from IAction, so a
		/// sequence of actions is also an action.
		/// </summary>
		UML13.IActionSequence getActionSequence();
		
		void setActionSequence(UML13.IActionSequence actionSequence);
	}
}
