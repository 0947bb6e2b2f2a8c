/*
 * Declares an association that is both a generalizable element and a relationship. It owns ends,
 * links, roles and generalizations as editable Sets, and adds queries that look up ends or
 * classifiers.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("2;UML13/IGeneralizableElement;UML13/IRelationship;")]
	[JavaInterface()]
	public interface IAssociation : UML13.IGeneralizableElement, UML13.IRelationship
	{
		/// <summary>
		/// The classifier queries and getConnection/getOtherConnection have no matching setters, so
		/// callers can only read them.
		/// </summary>
		ValdeLor.Collections.Set getTargetClassifiers();

		UML13.IAssociationEnd getConnection(UML13.IClassifier classifier);

		UML13.IAssociationEnd getOtherConnection(UML13.IClassifier classifier);

		ValdeLor.Collections.Set getClassifiers();

		ValdeLor.Collections.Set getSourceClassifiers();

		/// <summary>
		/// The root and leaf flags are read-only here, while the abstract flag below has a setter.
		/// </summary>
		bool getIsRoot();

		bool getIsLeaf();

		bool getIsAbstract();
		
		void setIsAbstract(bool isAbstract);

		ValdeLor.Collections.Set getGeneralizations();
		
		void setGeneralizations(ValdeLor.Collections.Set generalizations);
		
		void addGeneralization(UML13.IGeneralization generalization);
		
		void removeGeneralization(UML13.IGeneralization generalization);

		ValdeLor.Collections.Set getSpecializations();
		
		void setSpecializations(ValdeLor.Collections.Set specializations);
		
		void addSpecialization(UML13.IGeneralization specialization);
		
		void removeSpecialization(UML13.IGeneralization specialization);

		ValdeLor.Collections.Set getLinks();
		
		void setLinks(ValdeLor.Collections.Set links);
		
		void addLink(UML13.ILink link);
		
		void removeLink(UML13.ILink link);

		ValdeLor.Collections.Set getAssociationRoles();
		
		void setAssociationRoles(ValdeLor.Collections.Set associationRoles);
		
		void addAssociationRole(UML13.IAssociationRole associationRole);
		
		void removeAssociationRole(UML13.IAssociationRole associationRole);

		/// <summary>
		/// Connections are IAssociationEnd values, the same type that getConnection and
		/// getOtherConnection return singly.
		/// </summary>
		ValdeLor.Collections.Set getConnections();
		
		void setConnections(ValdeLor.Collections.Set connections);
		
		void addConnection(UML13.IAssociationEnd connection);
		
		void removeConnection(UML13.IAssociationEnd connection);

		UML13.IAssociationClass getAssociationClass();
		
		void setAssociationClass(UML13.IAssociationClass associationClass);
	}
}
