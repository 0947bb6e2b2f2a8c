/*
 * Flags a class when an attribute name equals the name of an opposite association end. An opposite
 * end is an end of one of the class's associations that is not one of the class's own ends.
 * Classes with no association ends are not applicable.
 */
using System;
using System.Drawing;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class WFClassAttributeNamesDifferentFromOutgoingAssociationEndNames : ConstraintDefinition
		{
			public WFClassAttributeNamesDifferentFromOutgoingAssociationEndNames() : base(new Set(typeof(MClass)),ScopeMatchEnum.EXACT,"W08","a class may not use the same attribute names as outgoing association end names")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				IClass currentClass=(IClass)baseElement;
				Set attributes = ((Collection) currentClass.getStructuralFeatures()).Invoke("getName").ToSet();
				Set associationEnds = currentClass.getAssociationEnds();
				if(associationEnds.Size() ==0) return ValidationResultEnum.NOT_APPLICABLE;
				// All ends of the class's associations are collected and the class's own ends
				// removed. For a binary association A–B seen from A, only B's end remains.
				Set associations = ((Collection)currentClass.getAssociations()).Invoke("getConnections").ToSet().Minus(associationEnds);
				Set associationNames=(Set)associations.Invoke("getName");
				if(attributes.Intersection(associationNames).Size() == 0) return ValidationResultEnum.CONSISTENT;
				else return ValidationResultEnum.INCONSISTENT;
			}
		}
	}
