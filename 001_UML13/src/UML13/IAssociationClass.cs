/*
 * Declares an element that is both an association and a class, with a get/set pair for a related
 * IAssociation.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("2;UML13/IAssociation;UML13/IClass;")]
	[JavaInterface()]
	public interface IAssociationClass : UML13.IAssociation, UML13.IClass
	{
		UML13.IAssociation getAssociation();
		
		void setAssociation(UML13.IAssociation association);

		/// <summary>
		/// These members repeat signatures already inherited from IAssociation. A single public
		/// method in an implementing class satisfies both declarations.
		/// </summary>
		ValdeLor.Collections.Set getLinks();
		
		void setLinks(ValdeLor.Collections.Set links);
		
		void addLink(UML13.ILink link);
		
		void removeLink(UML13.ILink link);

		ValdeLor.Collections.Set getAssociationRoles();
		
		void setAssociationRoles(ValdeLor.Collections.Set associationRoles);
		
		void addAssociationRole(UML13.IAssociationRole associationRole);
		
		void removeAssociationRole(UML13.IAssociationRole associationRole);

		ValdeLor.Collections.Set getConnections();
		
		void setConnections(ValdeLor.Collections.Set connections);
		
		void addConnection(UML13.IAssociationEnd connection);
		
		void removeConnection(UML13.IAssociationEnd connection);

		UML13.IAssociationClass getAssociationClass();
		
		void setAssociationClass(UML13.IAssociationClass associationClass);
	}
}
