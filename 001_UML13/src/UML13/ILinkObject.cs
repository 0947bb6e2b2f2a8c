/*
 * Link object that is both an IObject and an ILink; the attribute string lists the same two base
 * interfaces.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("2;UML13/IObject;UML13/ILink;")]
	[JavaInterface()]
	public interface ILinkObject : UML13.IObject, UML13.ILink
	{
		/// <summary>
		/// These repeat ILink's association and connection signatures, so one implementing method
		/// serves both declarations.
		/// </summary>
		UML13.IAssociation getAssociation();
		
		void setAssociation(UML13.IAssociation association);

		ValdeLor.Collections.Sequence getConnections();
		
		void setConnections(ValdeLor.Collections.Sequence connections);
		
		void addConnection(UML13.ILinkEnd connection);
		
		void removeConnection(UML13.ILinkEnd connection);
	}
}
