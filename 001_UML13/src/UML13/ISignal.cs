/*
 * Describes a signal and four Sets of elements that refer to it: signal events as occurrences,
 * receptions, behavioral features as contexts, and send actions. Each Set has a getter, a setter
 * taking a whole Set, and add and remove methods typed to its element kind, so passing the wrong
 * kind of element fails at compile time.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IClassifier;")]
	[JavaInterface()]
	public interface ISignal : UML13.IClassifier
	{
		ValdeLor.Collections.Set getOccurrences();
		
		void setOccurrences(ValdeLor.Collections.Set occurrences);
		
		void addOccurrence(UML13.ISignalEvent occurrence);
		
		void removeOccurrence(UML13.ISignalEvent occurrence);

		ValdeLor.Collections.Set getReceptions();
		
		void setReceptions(ValdeLor.Collections.Set receptions);
		
		void addReception(UML13.IReception reception);
		
		void removeReception(UML13.IReception reception);

		ValdeLor.Collections.Set getContexts();
		
		void setContexts(ValdeLor.Collections.Set contexts);
		
		void addContext(UML13.IBehavioralFeature context);
		
		void removeContext(UML13.IBehavioralFeature context);

		ValdeLor.Collections.Set getSendActions();
		
		void setSendActions(ValdeLor.Collections.Set sendActions);
		
		void addSendAction(UML13.ISendAction sendAction);
		
		void removeSendAction(UML13.ISendAction sendAction);
	}
}
