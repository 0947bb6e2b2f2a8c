/*
 * Describes a vertex in a state graph: Sets of incoming and outgoing transitions and one
 * containing composite state. getAllContainers returns a Sequence, unlike the Set getters here,
 * and has no setter.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IStateVertex : UML13.IModelElement
	{
		ValdeLor.Collections.Set getIncomings();
		
		void setIncomings(ValdeLor.Collections.Set incomings);

		ValdeLor.Collections.Set getOutgoings();
		
		void setOutgoings(ValdeLor.Collections.Set outgoings);

		UML13.ICompositeState getContainer();
		
		void setContainer(UML13.ICompositeState container);

		ValdeLor.Collections.Sequence getAllContainers();

		void addIncoming(UML13.ITransition incoming);

		void addOutgoing(UML13.ITransition outgoing);

		void removeIncoming(UML13.ITransition incoming);

		void removeOutgoing(UML13.ITransition outgoing);
	}
}
