/*
 * Link over IModelElement: one association, an interaction, a set of stimuli and a sequence of
 * link-end connections.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface ILink : UML13.IModelElement
	{
		UML13.IAssociation getAssociation();
		
		void setAssociation(UML13.IAssociation association);

		ValdeLor.Collections.Set getStimuli();
		
		void setStimuli(ValdeLor.Collections.Set stimuli);
		
		void addStimulus(UML13.IStimulus stimulus);
		
		void removeStimulus(UML13.IStimulus stimulus);

		/// <summary>
		/// Connections are a Sequence of ILinkEnd, and each ILinkEnd has getLink and setLink naming
		/// a link.
		/// </summary>
		ValdeLor.Collections.Sequence getConnections();
		
		void setConnections(ValdeLor.Collections.Sequence connections);
		
		void addConnection(UML13.ILinkEnd connection);
		
		void removeConnection(UML13.ILinkEnd connection);

		UML13.IInteraction getInteraction();
		
		void setInteraction(UML13.IInteraction interaction);
	}
}
