/*
 * Interaction over IModelElement set in a collaboration context, holding messages, instances and
 * links.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IInteraction : UML13.IModelElement
	{
		UML13.ICollaboration getContext();
		
		void setContext(UML13.ICollaboration context);

		/// <summary>
		/// Messages are a Sequence, while instances and links are Sets.
		/// </summary>
		ValdeLor.Collections.Sequence getMessages();
		
		void setMessages(ValdeLor.Collections.Sequence messages);
		
		void addMessage(UML13.IMessage message);
		
		void removeMessage(UML13.IMessage message);

		/// <summary>
		/// IInstance, ILink and IMessage each expose getInteraction and setInteraction naming an
		/// interaction from their own side.
		/// </summary>
		ValdeLor.Collections.Set getInstances();
		
		void setInstances(ValdeLor.Collections.Set instances);
		
		void addInstance(UML13.IInstance instance);
		
		void removeInstance(UML13.IInstance instance);

		ValdeLor.Collections.Set getLinks();
		
		void setLinks(ValdeLor.Collections.Set links);
		
		void addLink(UML13.ILink link);
		
		void removeLink(UML13.ILink link);
	}
}
