/*
 * Applies to association ends whose type has a stereotype named "interface", compared
 * case-insensitively. Such an end is inconsistent when any other end of the same association is
 * navigable, and consistent otherwise. Ends with another stereotype or none are not applicable.
 */
using System;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class WFClassifierConnectByAssociationCannotBeInterfaceIfNavigableAwayFromThatEnd : ConstraintDefinition
		{
			public WFClassifierConnectByAssociationCannotBeInterfaceIfNavigableAwayFromThatEnd() : base(new Set(typeof(MAssociationEnd)),ScopeMatchEnum.EXACT,"W04","the Classifier of an AssociationEnd cannot be an Interface if the association is navigable away from that end")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				IAssociationEnd associationEnd=(IAssociationEnd)baseElement;
				if(associationEnd.getType() !=null && ((IModelElement)associationEnd.getType()).getStereotype()!=null && ((IElement)((IModelElement)associationEnd.getType()).getStereotype()).getName().ToLower().Equals("interface"))
				{
					IAssociation association =associationEnd.getAssociation();
					// Only this end is excluded, so in a binary association the single opposite
					// end decides, while in an n-ary one any of the others can.
					foreach(IAssociationEnd otherEnd in association.getConnections().Excluding(associationEnd))
					{
						if(otherEnd.getIsNavigable()) return ValidationResultEnum.INCONSISTENT;
					}
					return ValidationResultEnum.CONSISTENT;
				}else{
					return ValidationResultEnum.NOT_APPLICABLE;
				}
			}
		}
	}
