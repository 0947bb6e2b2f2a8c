/*
 * Static bridge methods let UML 1.3 model objects for collaborations, messages, interactions,
 * instances, signals and actions read and write their properties through the active design tool,
 * chosen by the shared _isRose and _isMatlab flags. Each getter takes the owner and the value it
 * currently holds. Most getters first turn an MBase Undefined sentinel into null or a fresh empty
 * collection, and then let the tool branch replace the result. Only some Rose branches replace it:
 * they cast owner.getDesignToolObject() to a Rose interface and wrap what it returns with factory
 * methods such as newMessage, newClassifierRole or newUnknown. Most setters and add/remove methods
 * return early on the sentinel and otherwise only branch on the flags, and every create...InTool
 * method returns null.
 */
using System;

using RationalRose;

using ValdeLor.Collections;

namespace UML13
{
    public partial class MFactory : MElement
    {
		/// <summary>
		/// No sentinel check is made and neither tool branch assigns, so the caller's sequence
		/// comes back exactly as passed, even when it is an Undefined sentinel.
		/// </summary>
		public static ValdeLor.Collections.Sequence getOutgoingMessagesFromTool(
			IClassifierRole owner,
			ValdeLor.Collections.Sequence outgoingMessages)
		{
	
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return outgoingMessages;
		}

		/// <summary>
		/// Neither branch acts, so an outgoing message added here is not written to the tool. The
		/// remove method and the incoming counterparts below behave the same way and have no
		/// sentinel guard.
		/// </summary>
		public static void addOutgoingMessageInTool(
			IClassifierRole owner,
			IMessage outgoingMessage)
		{
	
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeOutgoingMessageInTool(
			IClassifierRole owner,
			IMessage outgoingMessage)
		{
	
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		/// <summary>
		/// This getter mirrors the outgoing-message getter: the sequence passed in is returned
		/// untouched, with no sentinel mapping.
		/// </summary>
		public static ValdeLor.Collections.Sequence getIncomingMessagesFromTool(
			IClassifierRole owner,
			ValdeLor.Collections.Sequence incomingMessages)
		{
	
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return incomingMessages;
		}

		public static void addIncomingMessageInTool(
			IClassifierRole owner,
			IMessage incomingMessage)
		{
	
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeIncomingMessageInTool(
			IClassifierRole owner,
			IMessage incomingMessage)
		{
	
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static IMultiplicity getMultiplicityFromTool(
			IClassifierRole owner,
			IMultiplicity multiplicity)
		{
	
			// This method maps the UndefinedMultiplicity sentinel to null, unlike the message
			// getters above, so callers never get the sentinel back from here.
			if (multiplicity == MBase.UndefinedMultiplicity)
			{
				multiplicity = null;
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return multiplicity;
		}

		public static void setMultiplicityInTool(
			IClassifierRole owner,
			IMultiplicity multiplicity)
		{
	
			// The sentinel means no value was supplied, so nothing is written. Every setter below
			// that has such a guard uses the same early return.
			if (multiplicity == MBase.UndefinedMultiplicity)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		/// <summary>
		/// This overload is for classifier roles. The association-role and association-end-role
		/// overloads further down start from null instead of checking the sentinel.
		/// </summary>
		public static IClassifier getBaseFromTool(
			IClassifierRole owner,
			IClassifier @base)
		{
	
			if (@base == MBase.UndefinedClassifier)
			{
				@base = null;
			}        
			if (_isRose)
			{
	
				// In Rose the passed base is discarded. The owner's tool object must be an
				// IRoseObjectInstance, or the cast throws InvalidCastException. Its class is
				// wrapped by newUnknown and then cast to IClassifier.
				@base = 
					(IClassifier) newUnknown(((IRoseObjectInstance) owner.getDesignToolObject()).GetClass());
			}
			else if (_isMatlab)
			{
			}
			return @base;
		}

		public static void setBaseInTool(
			IClassifierRole owner,
			IClassifier @base)
		{
	
			if (@base == MBase.UndefinedClassifier)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		/// <summary>
		/// The sentinel becomes a new empty set from newSet, so the caller gets a collection rather
		/// than the sentinel. Since no branch adds features, that set stays empty.
		/// </summary>
		public static ValdeLor.Collections.Set getAvailableFeaturesFromTool(
			IClassifierRole owner,
			ValdeLor.Collections.Set availableFeatures)
		{
	
			if (availableFeatures == MBase.UndefinedSet)
			{
				availableFeatures = newSet();
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return availableFeatures;
		}

		public static void addAvailableFeatureInTool(
			IClassifierRole owner,
			IFeature availableFeature)
		{
	
			// The add and remove methods for available features both guard on UndefinedFeature and
			// then do nothing further in either tool branch.
			if (availableFeature == MBase.UndefinedFeature)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeAvailableFeatureInTool(
			IClassifierRole owner,
			IFeature availableFeature)
		{
	
			if (availableFeature == MBase.UndefinedFeature)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		/// <summary>
		/// This follows the same pattern as the available-features getter: the sentinel becomes an
		/// empty set, and any other set is returned as passed.
		/// </summary>
		public static ValdeLor.Collections.Set getAvailableContentssFromTool(
			IClassifierRole owner,
			ValdeLor.Collections.Set availableContentss)
		{
	
			if (availableContentss == MBase.UndefinedSet)
			{
				availableContentss = newSet();
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return availableContentss;
		}

		public static void addAvailableContentsInTool(
			IClassifierRole owner,
			IModelElement availableContents)
		{
	
			// Contents are typed as IModelElement, so the guard compares against
			// UndefinedModelElement rather than a feature sentinel.
			if (availableContents == MBase.UndefinedModelElement)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeAvailableContentsInTool(
			IClassifierRole owner,
			IModelElement availableContents)
		{
	
			if (availableContents == MBase.UndefinedModelElement)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		
		/// <summary>
		/// Returns null without consulting the tool, so callers of this method must cope with a
		/// null association role.
		/// </summary>
		public static IAssociationRole createAssociationRoleInTool(
			IAssociationRole owner)
		{
	
			
			return null;
		}

		public static IMultiplicity getMultiplicityFromTool(
			IAssociationRole owner,
			IMultiplicity multiplicity)
		{
	
			
			// This overload ignores the passed multiplicity and starts from null. No branch
			// assigns, so the result is null on every path, sentinel or not.
			multiplicity = null;
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return multiplicity;
		}

		public static void setMultiplicityInTool(
			IAssociationRole owner,
			IMultiplicity multiplicity)
		{
	
			if (multiplicity == MBase.UndefinedMultiplicity)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static IAssociation getBaseFromTool(
			IAssociationRole owner,
			IAssociation @base)
		{
	
			
			// The passed base is dropped before branching, so outside Rose the result is null.
			@base = null;
			if (_isRose)
			{

				// The owner's tool object is treated as an IRoseLink. Its association is wrapped
				// by newUnknown and cast to IAssociation, so a tool object of another type makes
				// the cast throw.
				@base =
					(IAssociation)newUnknown(((IRoseLink)owner.getDesignToolObject()).GetAssociation());				
			}
			else if (_isMatlab)
			{
			}
			return @base;
		}

		public static void setBaseInTool(
			IAssociationRole owner,
			IAssociation @base)
		{
	
			if (@base == MBase.UndefinedAssociation)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ValdeLor.Collections.Set getMessagesFromTool(
			IAssociationRole owner,
			ValdeLor.Collections.Set messages)
		{
	
			
			// The set is rebuilt on each call rather than merged into the caller's set, so outside
			// Rose an empty set is returned.
			messages = newSet();
			if (_isRose)
			{
				IRoseMessageCollection messageCollection =
					((IRoseLink)owner.getDesignToolObject()).GetMessages();
				// The loop reads the Rose collection from index 1 to Count inclusive. For Count 3
				// it calls GetAt(1), GetAt(2) and GetAt(3). The counter is a short to match Count.
				for (short i = 1; i <= messageCollection.Count; ++i)
				{
					// Each Rose message is wrapped by newMessage and inserted into the new set.
					messages.Insert(newMessage(messageCollection.GetAt(i)));
				}
			}
			else 
				if (_isMatlab)
			{
			}
			return messages;
		}

		public static void addMessageInTool(
			IAssociationRole owner,
			IMessage message)
		{
	
			// Both message add and remove for association roles guard on UndefinedMessage, then do
			// no tool work.
			if (message == MBase.UndefinedMessage)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeMessageInTool(
			IAssociationRole owner,
			IMessage message)
		{
	
			if (message == MBase.UndefinedMessage)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		
		public static IAssociationEndRole createAssociationEndRoleInTool(
			IAssociationEndRole owner)
		{
	
			
			// No tool object is created, so the result is null.
			return null;
		}

		public static IAssociationEnd getBaseFromTool(
			IAssociationEndRole owner,
			IAssociationEnd @base)
		{
	
			
			// The result is always null, because no branch assigns the base for association end
			// roles.
			@base = null;
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return @base;
		}

		public static void setBaseInTool(
			IAssociationEndRole owner,
			IAssociationEnd @base)
		{
	
			if (@base == MBase.UndefinedAssociationEnd)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ValdeLor.Collections.Set getAvailableQualifiersFromTool(
			IAssociationEndRole owner,
			ValdeLor.Collections.Set availableQualifiers)
		{
	
			// The sentinel becomes an empty set, and any other passed set is returned as is.
			// Qualifiers are IAttribute values, guarded by UndefinedAttribute in the add and
			// remove methods below.
			if (availableQualifiers == MBase.UndefinedSet)
			{
				availableQualifiers = newSet();
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return availableQualifiers;
		}

		public static void addAvailableQualifierInTool(
			IAssociationEndRole owner,
			IAttribute availableQualifier)
		{
	
			if (availableQualifier == MBase.UndefinedAttribute)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeAvailableQualifierInTool(
			IAssociationEndRole owner,
			IAttribute availableQualifier)
		{
	
			if (availableQualifier == MBase.UndefinedAttribute)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		
		public static IMessage createMessageInTool(
			IMessage owner)
		{
	
			
			// Returns null; no message object is made in the tool.
			return null;
		}

		public static IInteraction getInteractionFromTool(
			IMessage owner,
			IInteraction interaction)
		{
	
			// The sentinel becomes null and nothing else assigns, so a real interaction passed in
			// is returned unchanged.
			if (interaction == MBase.UndefinedInteraction)
			{
				interaction = null;
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return interaction;
		}

		public static void setInteractionInTool(
			IMessage owner,
			IInteraction interaction)
		{
	
			if (interaction == MBase.UndefinedInteraction)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static IClassifierRole getSenderFromTool(
			IMessage owner,
			IClassifierRole sender)
		{
	
			if (sender == MBase.UndefinedClassifierRole)
			{
				sender = null;
			}        
			if (_isRose)
			{
	
				// The Rose message's sender object is wrapped as a classifier role, and the sender
				// passed in is ignored.
				sender =
					newClassifierRole((object)((IRoseMessage) owner.getDesignToolObject()).GetSenderObject());
				// The message is then passed to the new role's addOutgoingMessage, linking the
				// pair from the sender side. The receiver getter below does the same with
				// addIncomingMessage.
				sender.addOutgoingMessage(owner);
			}
			else if (_isMatlab)
			{
			}
			return sender;
		}

		public static void setSenderInTool(
			IMessage owner,
			IClassifierRole sender)
		{
	
			if (sender == MBase.UndefinedClassifierRole)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static IClassifierRole getReceiverFromTool(
			IMessage owner,
			IClassifierRole receiver)
		{
	
			if (receiver == MBase.UndefinedClassifierRole)
			{
				receiver = null;
			}        
			if (_isRose)
			{
	
				// The receiver follows the same path as the sender, using GetReceiverObject.
				receiver =
					newClassifierRole((object)((IRoseMessage) owner.getDesignToolObject()).GetReceiverObject());
				receiver.addIncomingMessage(owner);
			}
			else if (_isMatlab)
			{
			}
			return receiver;
		}

		public static void setReceiverInTool(
			IMessage owner,
			IClassifierRole receiver)
		{
	
			if (receiver == MBase.UndefinedClassifierRole)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static IAssociationRole getCommunicationConnectionFromTool(
			IMessage owner,
			IAssociationRole communicationConnection)
		{
	
			if (communicationConnection == MBase.UndefinedAssociationRole)
			{
				communicationConnection = null;
			}        
			if (_isRose)
			{
	
				// The message's link is wrapped as an association role and replaces any passed
				// value. Outside Rose the result is the passed connection, or null for the
				// sentinel.
				communicationConnection =
					newAssociationRole((object)((IRoseMessage) owner.getDesignToolObject()).GetLink());
			}
			else if (_isMatlab)
			{
			}
			return communicationConnection;
		}

		public static void setCommunicationConnectionInTool(
			IMessage owner,
			IAssociationRole communicationConnection)
		{
	
			if (communicationConnection == MBase.UndefinedAssociationRole)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static IAction getActionFromTool(
			IMessage owner,
			IAction action)
		{
	
			if (action == MBase.UndefinedAction)
			{
				action = null;
			}        
			if (_isRose)
			{
	
				// In Rose the action is derived each time from the message's name and
				// Synchronization value. Both are read from the same cast tool object.
				string name =
					((IRoseMessage) owner.getDesignToolObject()).Name;
				// An unnamed message yields null, even when a non-sentinel action was passed in.
				if (name.Equals(""))
				{
					return null;
				}
				int synchronization =
					((IRoseMessage) owner.getDesignToolObject()).Synchronization;
				synchronization = synchronization;
				// If the held action already carries this name it is returned, so repeated reads
				// give the same object. For example, a held action named "draw" on a message named
				// "draw" comes back unchanged. The null check guards the getName call after the
				// sentinel has become null.
				if (action != null &&
					action.getName().Equals(name))
				{
					return action;
				}
				// A Synchronization value of 5 produces a call action via newCallAction, and any
				// other value produces a plain action via newAction. Either way the new action is
				// named after the message, replacing a held action whose name differs.
				if (synchronization == 5)
				{
					ICallAction newAct =
						newCallAction(name);
					return newAct;
				}
				return newAction(name);
			}
			else if (_isMatlab)
			{
			}
			return action;
		}

		public static void setActionInTool(
			IMessage owner,
			IAction action)
		{
	
			// The guard uses UndefinedAction, and nothing is written in either tool.
			if (action == MBase.UndefinedAction)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		/// <summary>
		/// No sentinel handling is done here. The predecessor, successor, activator and
		/// activated-message methods below all return or ignore their arguments exactly as passed.
		/// </summary>
		public static ValdeLor.Collections.Set getPredecessorsFromTool(
			IMessage owner,
			ValdeLor.Collections.Set predecessors)
		{
	
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return predecessors;
		}

		public static void addPredecessorInTool(
			IMessage owner,
			IMessage predecessor)
		{
	
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removePredecessorInTool(
			IMessage owner,
			IMessage predecessor)
		{
	
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ValdeLor.Collections.Set getSuccessorsFromTool(
			IMessage owner,
			ValdeLor.Collections.Set successors)
		{
	
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return successors;
		}

		public static void addSuccessorInTool(
			IMessage owner,
			IMessage successor)
		{
	
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeSuccessorInTool(
			IMessage owner,
			IMessage successor)
		{
	
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		/// <summary>
		/// The activator is a single message, not a set, but it gets the same pass-through
		/// treatment.
		/// </summary>
		public static IMessage getActivatorFromTool(
			IMessage owner,
			IMessage activator)
		{
	
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return activator;
		}

		public static void setActivatorInTool(
			IMessage owner,
			IMessage activator)
		{
	
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ValdeLor.Collections.Set getActivatedMessagesFromTool(
			IMessage owner,
			ValdeLor.Collections.Set activatedMessages)
		{
	
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return activatedMessages;
		}

		public static void addActivatedMessageInTool(
			IMessage owner,
			IMessage activatedMessage)
		{
	
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeActivatedMessageInTool(
			IMessage owner,
			IMessage activatedMessage)
		{
	
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		
		public static IInteraction createInteractionInTool(
			IInteraction owner)
		{
	
			
			// No interaction object is made, so the result is null.
			return null;
		}

		public static ValdeLor.Collections.Set getLinksFromTool(
			IInteraction owner,
			ValdeLor.Collections.Set links)
		{
	
			// The sentinel becomes an empty set. No branch adds links, so the result is either
			// that empty set or the caller's own set.
			if (links == MBase.UndefinedSet)
			{
				links = newSet();
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return links;
		}

		public static void addLinkInTool(
			IInteraction owner,
			ILink link)
		{
	
			if (link == MBase.UndefinedLink)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeLinkInTool(
			IInteraction owner,
			ILink link)
		{
	
			if (link == MBase.UndefinedLink)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ValdeLor.Collections.Set getInstancesFromTool(
			IInteraction owner,
			ValdeLor.Collections.Set instances)
		{
	
			if (instances == MBase.UndefinedSet)
			{
				instances = newSet();
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return instances;
		}

		public static void addInstanceInTool(
			IInteraction owner,
			IInstance instance)
		{
	
			if (instance == MBase.UndefinedInstance)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeInstanceInTool(
			IInteraction owner,
			IInstance instance)
		{
	
			if (instance == MBase.UndefinedInstance)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ValdeLor.Collections.Sequence getMessagesFromTool(
			IInteraction owner,
			ValdeLor.Collections.Sequence messages)
		{
	
			// Outside Rose the sentinel becomes an empty sequence, and any other passed sequence
			// is returned as is.
			if (messages == MBase.UndefinedSequence)
			{
				messages = newSequence();
			}        
			if (_isRose)
			{
	
				// In Rose the sequence is replaced by a new one whatever was passed in. The
				// scenario diagram's Update is called before its messages are fetched.
				messages = newSequence();
				((IRoseScenarioDiagram) owner.getDesignToolObject()).Update();
				IRoseMessageCollection messageCollection =
					((IRoseScenarioDiagram) owner.getDesignToolObject()).GetMessages();
				// Count is read once before the loop, so the loop bound stays fixed while steps
				// are processed.
				short messageNumber =
					messageCollection.Count;
				// leftMessage holds the most recently kept message. At the top of each pass it is
				// copied into message, which therefore names the previous kept message.
				IMessage leftMessage = null;
				IMessage message = null;
				for (short j = 1; j <= messageNumber; ++j)
				{
					message = leftMessage;
					IRoseMessage step =
						messageCollection.GetAt(j);
					// Steps whose Model is null are skipped and leave leftMessage unchanged, so
					// the chain bridges over them. For steps A, B (Model null) and C, A gets no
					// predecessor and C gets A.
					if (step.Model != null)
					{
						leftMessage = newMessage(step);
						// message is null only before the first kept step, so only the first
						// message in the sequence lacks a predecessor.
						if (message != null)
						{
							leftMessage.addPredecessor(message);
						}
						// Messages are inserted in the same order they were chained, so sequence
						// order and the predecessor links agree.
						messages.Insert(leftMessage);
					}
				}
			}
			else if (_isMatlab)
			{
			}
			return messages;
		}

		public static void addMessageInTool(
			IInteraction owner,
			IMessage message)
		{
	
			if (message == MBase.UndefinedMessage)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeMessageInTool(
			IInteraction owner,
			IMessage message)
		{
	
			if (message == MBase.UndefinedMessage)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ICollaboration getContextFromTool(
			IInteraction owner,
			ICollaboration context)
		{
	
			if (context == MBase.UndefinedCollaboration)
			{
				context = null;
			}        
			if (_isRose)
			{
	
				// The diagram's parent context is wrapped as a collaboration, replacing the passed
				// context.
				context =
					newCollaboration((object)((IRoseScenarioDiagram) owner.getDesignToolObject()).GetParentContext());
			}
			else if (_isMatlab)
			{
			}
			return context;
		}

		public static void setContextInTool(
			IInteraction owner,
			ICollaboration context)
		{
	
			if (context == MBase.UndefinedCollaboration)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		
		public static IInstance createInstanceInTool(
			IInstance owner)
		{
	
			
			// No instance object is created, so the result is null.
			return null;
		}

		public static IInteraction getInteractionFromTool(
			IInstance owner,
			IInteraction interaction)
		{
	
			// The sentinel becomes null. The instance's interaction is otherwise returned as
			// passed, because neither tool assigns it.
			if (interaction == MBase.UndefinedInteraction)
			{
				interaction = null;
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return interaction;
		}

		public static void setInteractionInTool(
			IInstance owner,
			IInteraction interaction)
		{
	
			if (interaction == MBase.UndefinedInteraction)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ValdeLor.Collections.Set getActionInstancesFromTool(
			IInstance owner,
			ValdeLor.Collections.Set actionInstances)
		{
	
			// The action-instance set, like the other instance-side sets below, turns the sentinel
			// into an empty set and is otherwise returned unchanged.
			if (actionInstances == MBase.UndefinedSet)
			{
				actionInstances = newSet();
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return actionInstances;
		}

		public static void addActionInstanceInTool(
			IInstance owner,
			IActionInstance actionInstance)
		{
	
			if (actionInstance == MBase.UndefinedActionInstance)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeActionInstanceInTool(
			IInstance owner,
			IActionInstance actionInstance)
		{
	
			if (actionInstance == MBase.UndefinedActionInstance)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static IClassifier getClassifierFromTool(
			IInstance owner,
			IClassifier classifier)
		{
	
			// The classifier getter maps UndefinedClassifier to null. The setter below returns
			// early on the same sentinel.
			if (classifier == MBase.UndefinedClassifier)
			{
				classifier = null;
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return classifier;
		}

		public static void setClassifierInTool(
			IInstance owner,
			IClassifier classifier)
		{
	
			if (classifier == MBase.UndefinedClassifier)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ValdeLor.Collections.Set getAttributeLinksFromTool(
			IInstance owner,
			ValdeLor.Collections.Set attributeLinks)
		{
	
			// Attribute links use the UndefinedAttributeLink sentinel in their add and remove
			// guards.
			if (attributeLinks == MBase.UndefinedSet)
			{
				attributeLinks = newSet();
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return attributeLinks;
		}

		public static void addAttributeLinkInTool(
			IInstance owner,
			IAttributeLink attributeLink)
		{
	
			if (attributeLink == MBase.UndefinedAttributeLink)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeAttributeLinkInTool(
			IInstance owner,
			IAttributeLink attributeLink)
		{
	
			if (attributeLink == MBase.UndefinedAttributeLink)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ValdeLor.Collections.Set getLinkEndsFromTool(
			IInstance owner,
			ValdeLor.Collections.Set linkEnds)
		{
	
			// Link ends follow the same pattern, with an empty set for the sentinel and
			// UndefinedLinkEnd guarding changes.
			if (linkEnds == MBase.UndefinedSet)
			{
				linkEnds = newSet();
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return linkEnds;
		}

		public static void addLinkEndInTool(
			IInstance owner,
			ILinkEnd linkEnd)
		{
	
			if (linkEnd == MBase.UndefinedLinkEnd)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeLinkEndInTool(
			IInstance owner,
			ILinkEnd linkEnd)
		{
	
			if (linkEnd == MBase.UndefinedLinkEnd)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ValdeLor.Collections.Set getSlotsFromTool(
			IInstance owner,
			ValdeLor.Collections.Set slots)
		{
	
			// Slots hold IAttributeLink values. Their add and remove methods therefore guard on
			// UndefinedAttributeLink, as the attribute-link methods do.
			if (slots == MBase.UndefinedSet)
			{
				slots = newSet();
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return slots;
		}

		public static void addSlotInTool(
			IInstance owner,
			IAttributeLink slot)
		{
	
			if (slot == MBase.UndefinedAttributeLink)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeSlotInTool(
			IInstance owner,
			IAttributeLink slot)
		{
	
			if (slot == MBase.UndefinedAttributeLink)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ValdeLor.Collections.Set getStimuliFromTool(
			IInstance owner,
			ValdeLor.Collections.Set stimuli)
		{
	
			// Stimuli form an unordered set, whereas argument stimuli below are a sequence.
			if (stimuli == MBase.UndefinedSet)
			{
				stimuli = newSet();
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return stimuli;
		}

		public static void addStimulusInTool(
			IInstance owner,
			IStimulus stimulus)
		{
	
			if (stimulus == MBase.UndefinedStimulus)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeStimulusInTool(
			IInstance owner,
			IStimulus stimulus)
		{
	
			if (stimulus == MBase.UndefinedStimulus)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ValdeLor.Collections.Sequence getArgumentStimuliFromTool(
			IInstance owner,
			ValdeLor.Collections.Sequence stimuli)
		{
	
			// Argument stimuli are ordered, so the sentinel becomes newSequence rather than
			// newSet. Add and remove guard on UndefinedStimulus, as the stimulus methods do.
			if (stimuli == MBase.UndefinedSequence)
			{
				stimuli = newSequence();
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return stimuli;
		}

		public static void addArgumentStimulusInTool(
			IInstance owner,
			IStimulus stimulus)
		{
	
			if (stimulus == MBase.UndefinedStimulus)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeArgumentStimulusInTool(
			IInstance owner,
			IStimulus stimulus)
		{
	
			if (stimulus == MBase.UndefinedStimulus)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static IComponentInstance getComponentInstanceFromTool(
			IInstance owner,
			IComponentInstance componentInstance)
		{
	
			// The sentinel becomes null, and any real component instance passed in is returned
			// unchanged.
			if (componentInstance == MBase.UndefinedComponentInstance)
			{
				componentInstance = null;
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return componentInstance;
		}

		public static void setComponentInstanceInTool(
			IInstance owner,
			IComponentInstance componentInstance)
		{
	
			if (componentInstance == MBase.UndefinedComponentInstance)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		
		public static ISignal createSignalInTool(
			ISignal owner)
		{
	
			
			// No signal object is created, so the result is null.
			return null;
		}

		public static ValdeLor.Collections.Set getSendActionsFromTool(
			ISignal owner,
			ValdeLor.Collections.Set sendActions)
		{
	
			// The signal-side sets for send actions, occurrences, receptions and contexts all turn
			// the sentinel into an empty set and otherwise return the caller's set.
			if (sendActions == MBase.UndefinedSet)
			{
				sendActions = newSet();
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return sendActions;
		}

		public static void addSendActionInTool(
			ISignal owner,
			ISendAction sendAction)
		{
	
			if (sendAction == MBase.UndefinedSendAction)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeSendActionInTool(
			ISignal owner,
			ISendAction sendAction)
		{
	
			if (sendAction == MBase.UndefinedSendAction)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ValdeLor.Collections.Set getOccurrencesFromTool(
			ISignal owner,
			ValdeLor.Collections.Set occurrences)
		{
	
			if (occurrences == MBase.UndefinedSet)
			{
				occurrences = newSet();
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return occurrences;
		}

		public static void addOccurrenceInTool(
			ISignal owner,
			ISignalEvent occurrence)
		{
	
			// Occurrences are ISignalEvent values, so the guard uses UndefinedSignalEvent.
			if (occurrence == MBase.UndefinedSignalEvent)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeOccurrenceInTool(
			ISignal owner,
			ISignalEvent occurrence)
		{
	
			if (occurrence == MBase.UndefinedSignalEvent)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ValdeLor.Collections.Set getReceptionsFromTool(
			ISignal owner,
			ValdeLor.Collections.Set receptions)
		{
	
			if (receptions == MBase.UndefinedSet)
			{
				receptions = newSet();
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return receptions;
		}

		public static void addReceptionInTool(
			ISignal owner,
			IReception reception)
		{
	
			if (reception == MBase.UndefinedReception)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeReceptionInTool(
			ISignal owner,
			IReception reception)
		{
	
			if (reception == MBase.UndefinedReception)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ValdeLor.Collections.Set getContextsFromTool(
			ISignal owner,
			ValdeLor.Collections.Set contexts)
		{
	
			if (contexts == MBase.UndefinedSet)
			{
				contexts = newSet();
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return contexts;
		}

		public static void addContextInTool(
			ISignal owner,
			IBehavioralFeature context)
		{
	
			// Contexts are behavioral features, guarded by UndefinedBehavioralFeature in both add
			// and remove.
			if (context == MBase.UndefinedBehavioralFeature)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeContextInTool(
			ISignal owner,
			IBehavioralFeature context)
		{
	
			if (context == MBase.UndefinedBehavioralFeature)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		
		public static ICreateAction createCreateActionInTool(
			ICreateAction owner)
		{
	
			
			// No create action is built, so the result is null.
			return null;
		}

		public static IClassifier getInstantiationFromTool(
			ICreateAction owner,
			IClassifier instantiation)
		{
	
			// The instantiated classifier uses UndefinedClassifier as its sentinel, the same one
			// the classifier-role base and instance classifier use.
			if (instantiation == MBase.UndefinedClassifier)
			{
				instantiation = null;
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return instantiation;
		}

		public static void setInstantiationInTool(
			ICreateAction owner,
			IClassifier instantiation)
		{
	
			if (instantiation == MBase.UndefinedClassifier)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		
		public static IAction createActionInTool(
			IAction owner)
		{
	
			
			// No action is built, so the result is null.
			return null;
		}

		public static IIterationExpression getRecurrenceFromTool(
			IAction owner,
			IIterationExpression recurrence)
		{
	
			// Recurrence, target, script, state and transition below all follow one pattern: the
			// getter maps its sentinel to null and the setter returns early on it.
			if (recurrence == MBase.UndefinedIterationExpression)
			{
				recurrence = null;
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return recurrence;
		}

		public static void setRecurrenceInTool(
			IAction owner,
			IIterationExpression recurrence)
		{
	
			if (recurrence == MBase.UndefinedIterationExpression)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static IObjectSetExpression getTargetFromTool(
			IAction owner,
			IObjectSetExpression target)
		{
	
			if (target == MBase.UndefinedObjectSetExpression)
			{
				target = null;
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return target;
		}

		public static void setTargetInTool(
			IAction owner,
			IObjectSetExpression target)
		{
	
			if (target == MBase.UndefinedObjectSetExpression)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static bool getIsAsynchronousFromTool(
			IAction owner,
			java.lang.Boolean isAsynchronous)
		{
	
			// The casts to object force a reference comparison. Only the exact UndefinedBoolean
			// instance counts as undefined, so another Boolean holding false is kept as passed.
			if ((object)isAsynchronous == (object)MBase.UndefinedBoolean)
			{
				// An undefined flag defaults to false.
				isAsynchronous = new java.lang.Boolean(false);
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			// The value is unboxed to a primitive bool. Since no branch assigns, the result is
			// false for the sentinel and the passed value otherwise.
			return isAsynchronous.booleanValue();
		}

		public static void setIsAsynchronousInTool(
			IAction owner,
			java.lang.Boolean isAsynchronous)
		{
	
			// The setter uses the same identity check as the getter, so only the sentinel instance
			// triggers the early return.
			if ((object)isAsynchronous == (object)MBase.UndefinedBoolean)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static IActionExpression getScriptFromTool(
			IAction owner,
			IActionExpression script)
		{
	
			if (script == MBase.UndefinedActionExpression)
			{
				script = null;
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return script;
		}

		public static void setScriptInTool(
			IAction owner,
			IActionExpression script)
		{
	
			if (script == MBase.UndefinedActionExpression)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static IState getStateFromTool(
			IAction owner,
			IState state)
		{
	
			if (state == MBase.UndefinedState)
			{
				state = null;
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return state;
		}

		public static void setStateInTool(
			IAction owner,
			IState state)
		{
	
			if (state == MBase.UndefinedState)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ITransition getTransitionFromTool(
			IAction owner,
			ITransition transition)
		{
	
			if (transition == MBase.UndefinedTransition)
			{
				transition = null;
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return transition;
		}

		public static void setTransitionInTool(
			IAction owner,
			ITransition transition)
		{
	
			if (transition == MBase.UndefinedTransition)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ValdeLor.Collections.Set getMessagesFromTool(
			IAction owner,
			ValdeLor.Collections.Set messages)
		{
	
			// Messages for an action are kept as a set with the usual sentinel-to-empty mapping.
			// The add and remove methods below guard on UndefinedMessage.
			if (messages == MBase.UndefinedSet)
			{
				messages = newSet();
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return messages;
		}

		public static void addMessageInTool(
			IAction owner,
			IMessage message)
		{
	
			if (message == MBase.UndefinedMessage)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static void removeMessageInTool(
			IAction owner,
			IMessage message)
		{
	
			if (message == MBase.UndefinedMessage)
			{
				return;
			}      
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
		}

		public static ValdeLor.Collections.Set getActualArgumentsFromTool(
			IAction owner,
			ValdeLor.Collections.Set actualArguments)
		{
	
			// Actual arguments are held in a set; the sentinel becomes an empty one, and any other
			// passed set is returned unchanged.
			if (actualArguments == MBase.UndefinedSet)
			{
				actualArguments = newSet();
			}        
			if (_isRose)
			{
			}
			else if (_isMatlab)
			{
			}
			return actualArguments;
		}
    }
}
