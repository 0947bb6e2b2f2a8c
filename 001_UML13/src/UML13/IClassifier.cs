/*
 * Declares a classifier that is both generalizable and a namespace. It offers read-only queries
 * over its features and relationships. It also keeps editable Sets of flow states, create actions,
 * instances, participants, states, ends and owned elements, plus a Sequence of features.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("2;UML13/IGeneralizableElement;UML13/INamespace;")]
	[JavaInterface()]
	public interface IClassifier : UML13.IGeneralizableElement, UML13.INamespace
	{
		/// <summary>
		/// These queries have no setters. Behavioral and structural features come back as
		/// Sequences, and relationships and associations as Sets.
		/// </summary>
		ValdeLor.Collections.Set getOutgoingRelationships();

		ValdeLor.Collections.Sequence getBehavioralFeatures();

		ValdeLor.Collections.Sequence getStructuralFeatures();

		/// <summary>
		/// Takes the association, where IAssociation.getConnection takes the classifier; both
		/// return one IAssociationEnd.
		/// </summary>
		UML13.IAssociationEnd getAssociationEnd(UML13.IAssociation association);

		ValdeLor.Collections.Set getRelationships();

		ValdeLor.Collections.Set getAssociations();

		ValdeLor.Collections.Set getIncomingRelationships();

		ValdeLor.Collections.Set getObjectFlowStates();
		
		void setObjectFlowStates(ValdeLor.Collections.Set objectFlowStates);
		
		void addObjectFlowState(UML13.IObjectFlowState objectFlowState);
		
		void removeObjectFlowState(UML13.IObjectFlowState objectFlowState);

		ValdeLor.Collections.Set getCreateActions();
		
		void setCreateActions(ValdeLor.Collections.Set createActions);
		
		void addCreateAction(UML13.ICreateAction createAction);
		
		void removeCreateAction(UML13.ICreateAction createAction);

		ValdeLor.Collections.Set getInstances();
		
		void setInstances(ValdeLor.Collections.Set instances);
		
		void addInstance(UML13.IInstance instance);
		
		void removeInstance(UML13.IInstance instance);

		/// <summary>
		/// Participants and association ends both hold IAssociationEnd values, so the same end type
		/// appears in two separate collections.
		/// </summary>
		ValdeLor.Collections.Set getParticipants();
		
		void setParticipants(ValdeLor.Collections.Set participants);
		
		void addParticipant(UML13.IAssociationEnd participant);
		
		void removeParticipant(UML13.IAssociationEnd participant);

		/// <summary>
		/// Features are the only editable collection here kept as a Sequence; the others are Sets.
		/// </summary>
		ValdeLor.Collections.Sequence getFeatures();
		
		void setFeatures(ValdeLor.Collections.Sequence features);
		
		void addFeature(UML13.IFeature feature);
		
		void removeFeature(UML13.IFeature feature);

		ValdeLor.Collections.Set getClassifierInStates();
		
		void setClassifierInStates(ValdeLor.Collections.Set classifierInStates);
		
		void addClassifierInState(UML13.IClassifierInState classifierInState);
		
		void removeClassifierInState(UML13.IClassifierInState classifierInState);

		ValdeLor.Collections.Set getAssociationEnds();
		
		void setAssociationEnds(ValdeLor.Collections.Set associationEnds);
		
		void addAssociationEnd(UML13.IAssociationEnd associationEnd);
		
		void removeAssociationEnd(UML13.IAssociationEnd associationEnd);

		ValdeLor.Collections.Set getOwnedElements();
		
		void setOwnedElements(ValdeLor.Collections.Set ownedElements);
		
		void addOwnedElement(UML13.IModelElement ownedElement);
		
		void removeOwnedElement(UML13.IModelElement ownedElement);
	}
}
