/*
 * Message over IModelElement: sender and receiver classifier roles, an action, a communication
 * connection, an interaction, and links to other messages as predecessors, successors, activator
 * and activated messages.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IMessage : UML13.IModelElement
	{
		UML13.IAssociationRole getCommunicationConnection();
		
		void setCommunicationConnection(UML13.IAssociationRole communicationConnection);

		UML13.IClassifierRole getReceiver();
		
		void setReceiver(UML13.IClassifierRole receiver);

		UML13.IInteraction getInteraction();
		
		void setInteraction(UML13.IInteraction interaction);

		/// <summary>
		/// Successors and predecessors are separate Sets of IMessage, each with its own get, set,
		/// add and remove members.
		/// </summary>
		ValdeLor.Collections.Set getSuccessors();
		
		void setSuccessors(ValdeLor.Collections.Set successors);
		
		void addSuccessor(UML13.IMessage successor);
		
		void removeSuccessor(UML13.IMessage successor);

		ValdeLor.Collections.Set getPredecessors();
		
		void setPredecessors(ValdeLor.Collections.Set predecessors);
		
		void addPredecessor(UML13.IMessage predecessor);
		
		void removePredecessor(UML13.IMessage predecessor);

		/// <summary>
		/// A single activator message sits beside a Set of activated messages, and each is edited
		/// through its own members.
		/// </summary>
		UML13.IMessage getActivator();
		
		void setActivator(UML13.IMessage activator);

		ValdeLor.Collections.Set getActivatedMessages();
		
		void setActivatedMessages(ValdeLor.Collections.Set activatedMessages);
		
		void addActivatedMessage(UML13.IMessage activatedMessage);
		
		void removeActivatedMessage(UML13.IMessage activatedMessage);

		UML13.IAction getAction();
		
		void setAction(UML13.IAction action);

		UML13.IClassifierRole getSender();
		
		void setSender(UML13.IClassifierRole sender);
	}
}
