/*
 * Describes a stimulus passed from a sender instance to a receiver instance over a link and tied
 * to a dispatch action. Its arguments form a Sequence that is changed only through add and remove,
 * with no setter.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IStimulus : UML13.IModelElement
	{
		ValdeLor.Collections.Sequence getArguments();
		
		void addArgument(UML13.IInstance argument);
		
		void removeArgument(UML13.IInstance argument);

		UML13.IInstance getSender();
		
		void setSender(UML13.IInstance sender);

		UML13.IInstance getReceiver();
		
		void setReceiver(UML13.IInstance receiver);

		UML13.ILink getCommunicationLink();
		
		void setCommunicationLink(UML13.ILink communicationLink);

		UML13.IAction getDispatchAction();
		
		void setDispatchAction(UML13.IAction dispatchAction);
	}
}
