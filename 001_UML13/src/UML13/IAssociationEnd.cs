/*
 * Declares one end of an association. It holds kind values typed as enumeration interfaces, plus
 * navigability, multiplicity, the classifier at this end and the owning association. It also keeps
 * editable collections of roles, specifications, qualifiers and link ends.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IAssociationEnd : UML13.IModelElement
	{
		/// <summary>
		/// Aggregation, changeability, ordering, target scope and visibility are typed as kind
		/// interfaces, not as strings or C# enums.
		/// </summary>
		UML13.IAggregationKind getAggregation();
		
		void setAggregation(UML13.IAggregationKind aggregation);

		UML13.IChangeableKind getChangeability();
		
		void setChangeability(UML13.IChangeableKind changeability);

		UML13.IOrderingKind getOrdering();
		
		void setOrdering(UML13.IOrderingKind ordering);

		UML13.IScopeKind getTargetScope();
		
		void setTargetScope(UML13.IScopeKind targetScope);

		bool getIsNavigable();
		
		void setIsNavigable(bool isNavigable);

		UML13.IVisibilityKind getVisibility();
		
		void setVisibility(UML13.IVisibilityKind visibility);

		UML13.IMultiplicity getMultiplicity();
		
		void setMultiplicity(UML13.IMultiplicity multiplicity);

		/// <summary>
		/// The lowercase getType is a separate member from object.GetType, and the two are
		/// unrelated.
		/// </summary>
		UML13.IClassifier getType();
		
		void setType(UML13.IClassifier type);

		UML13.IAssociation getAssociation();
		
		void setAssociation(UML13.IAssociation association);

		ValdeLor.Collections.Set getAssociationEndRoles();
		
		void setAssociationEndRoles(ValdeLor.Collections.Set associationEndRoles);
		
		void addAssociationEndRole(UML13.IAssociationEndRole associationEndRole);
		
		void removeAssociationEndRole(UML13.IAssociationEndRole associationEndRole);

		ValdeLor.Collections.Set getSpecifications();
		
		void setSpecifications(ValdeLor.Collections.Set specifications);
		
		void addSpecification(UML13.IClassifier specification);
		
		void removeSpecification(UML13.IClassifier specification);

		/// <summary>
		/// Qualifiers are a Sequence of IAttribute, unlike the other collections here, which are
		/// Sets.
		/// </summary>
		ValdeLor.Collections.Sequence getQualifiers();
		
		void setQualifiers(ValdeLor.Collections.Sequence qualifiers);
		
		void addQualifier(UML13.IAttribute qualifier);
		
		void removeQualifier(UML13.IAttribute qualifier);

		ValdeLor.Collections.Set getLinkEnds();
		
		void setLinkEnds(ValdeLor.Collections.Set linkEnds);
		
		void addLinkEnd(UML13.ILinkEnd linkEnd);
		
		void removeLinkEnd(UML13.ILinkEnd linkEnd);
	}
}
