/*
 * Declares a classifier that refers to a base classifier. It holds a multiplicity, incoming and
 * outgoing message Sequences, and Sets of available contents and features.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IClassifier;")]
	[JavaInterface()]
	public interface IClassifierRole : UML13.IClassifier
	{
		UML13.IMultiplicity getMultiplicity();
		
		void setMultiplicity(UML13.IMultiplicity multiplicity);

		/// <summary>
		/// Incoming and outgoing messages are Sequences of IMessage, unlike the Set of messages on
		/// IAssociationRole.
		/// </summary>
		ValdeLor.Collections.Sequence getIncomingMessages();
		
		void setIncomingMessages(ValdeLor.Collections.Sequence incomingMessages);
		
		void addIncomingMessage(UML13.IMessage incomingMessage);
		
		void removeIncomingMessage(UML13.IMessage incomingMessage);

		/// <summary>
		/// The whole-collection members are spelled getAvailableContentss and
		/// setAvailableContentss, while add and remove use AvailableContents.
		/// </summary>
		ValdeLor.Collections.Set getAvailableContentss();
		
		void setAvailableContentss(ValdeLor.Collections.Set availableContentss);
		
		void addAvailableContents(UML13.IModelElement availableContents);
		
		void removeAvailableContents(UML13.IModelElement availableContents);

		ValdeLor.Collections.Set getAvailableFeatures();
		
		void setAvailableFeatures(ValdeLor.Collections.Set availableFeatures);
		
		void addAvailableFeature(UML13.IFeature availableFeature);
		
		void removeAvailableFeature(UML13.IFeature availableFeature);

		UML13.IClassifier getBase();
		
		void setBase(UML13.IClassifier @base);

		ValdeLor.Collections.Sequence getOutgoingMessages();
		
		void setOutgoingMessages(ValdeLor.Collections.Sequence outgoingMessages);
		
		void addOutgoingMessage(UML13.IMessage outgoingMessage);
		
		void removeOutgoingMessage(UML13.IMessage outgoingMessage);
	}
}
