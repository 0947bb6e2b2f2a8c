/*
 * Declares a structural feature with an initial-value expression, a single association end and
 * state, and editable Sets of attribute links and association end roles.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IStructuralFeature;")]
	[JavaInterface()]
	public interface IAttribute : UML13.IStructuralFeature
	{
		UML13.IExpression getInitialValue();
		
		void setInitialValue(UML13.IExpression initialValue);

		ValdeLor.Collections.Set getAttributeLinks();
		
		void setAttributeLinks(ValdeLor.Collections.Set attributeLinks);
		
		void addAttributeLink(UML13.IAttributeLink attributeLink);
		
		void removeAttributeLink(UML13.IAttributeLink attributeLink);

		ValdeLor.Collections.Set getAssociationEndRoles();
		
		void setAssociationEndRoles(ValdeLor.Collections.Set associationEndRoles);
		
		void addAssociationEndRole(UML13.IAssociationEndRole associationEndRole);
		
		void removeAssociationEndRole(UML13.IAssociationEndRole associationEndRole);

		/// <summary>
		/// A single association end and a single state are held here, unlike the link and role
		/// collections, which are Sets.
		/// </summary>
		UML13.IAssociationEnd getAssociationEnd();
		
		void setAssociationEnd(UML13.IAssociationEnd associationEnd);

		UML13.IState getState();
		
		void setState(UML13.IState state);
	}
}
