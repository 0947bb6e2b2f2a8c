/*
 * Declares an association that refers to a base IAssociation, adds its own multiplicity and keeps
 * a Set of messages. The @ in @base is needed because base is a C# keyword.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IAssociation;")]
	[JavaInterface()]
	public interface IAssociationRole : UML13.IAssociation
	{
		UML13.IMultiplicity getMultiplicity();
		
		void setMultiplicity(UML13.IMultiplicity multiplicity);

		ValdeLor.Collections.Set getMessages();
		
		void setMessages(ValdeLor.Collections.Set messages);
		
		void addMessage(UML13.IMessage message);
		
		void removeMessage(UML13.IMessage message);

		UML13.IAssociation getBase();
		
		void setBase(UML13.IAssociation @base);
	}
}
