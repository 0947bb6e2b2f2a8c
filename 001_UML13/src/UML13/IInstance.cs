/*
 * Instance contract over IModelElement: its classifier, interaction and component instance, plus
 * collections of argument stimuli, attribute links, slots, stimuli, action instances and link
 * ends.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IInstance : UML13.IModelElement
	{
		UML13.IInteraction getInteraction();
		
		void setInteraction(UML13.IInteraction interaction);

		/// <summary>
		/// Argument stimuli are a Sequence, while every other collection in this interface is a
		/// Set.
		/// </summary>
		ValdeLor.Collections.Sequence getArgumentStimuli();
		
		void setArgumentStimuli(ValdeLor.Collections.Sequence argumentStimuli);
		
		void addArgumentStimulus(UML13.IStimulus argumentStimulus);
		
		void removeArgumentStimulus(UML13.IStimulus argumentStimulus);

		UML13.IClassifier getClassifier();
		
		void setClassifier(UML13.IClassifier classifier);

		/// <summary>
		/// Attribute links and slots are separate member groups that both hold IAttributeLink
		/// items.
		/// </summary>
		ValdeLor.Collections.Set getAttributeLinks();
		
		void setAttributeLinks(ValdeLor.Collections.Set attributeLinks);
		
		void addAttributeLink(UML13.IAttributeLink attributeLink);
		
		void removeAttributeLink(UML13.IAttributeLink attributeLink);

		ValdeLor.Collections.Set getSlots();
		
		void setSlots(ValdeLor.Collections.Set slots);
		
		void addSlot(UML13.IAttributeLink slot);
		
		void removeSlot(UML13.IAttributeLink slot);

		ValdeLor.Collections.Set getStimuli();
		
		void setStimuli(ValdeLor.Collections.Set stimuli);
		
		void addStimulus(UML13.IStimulus stimulus);
		
		void removeStimulus(UML13.IStimulus stimulus);

		ValdeLor.Collections.Set getActionInstances();
		
		void setActionInstances(ValdeLor.Collections.Set actionInstances);
		
		void addActionInstance(UML13.IActionInstance actionInstance);
		
		void removeActionInstance(UML13.IActionInstance actionInstance);

		/// <summary>
		/// Link ends are ILinkEnd items, and ILinkEnd has its own getInstance and setInstance
		/// naming an instance.
		/// </summary>
		ValdeLor.Collections.Set getLinkEnds();
		
		void setLinkEnds(ValdeLor.Collections.Set linkEnds);
		
		void addLinkEnd(UML13.ILinkEnd linkEnd);
		
		void removeLinkEnd(UML13.ILinkEnd linkEnd);

		/// <summary>
		/// A single component instance, not a set; INodeInstance, by contrast, holds
		/// IComponentInstance residents as a set.
		/// </summary>
		UML13.IComponentInstance getComponentInstance();
		
		void setComponentInstance(UML13.IComponentInstance componentInstance);
	}
}
