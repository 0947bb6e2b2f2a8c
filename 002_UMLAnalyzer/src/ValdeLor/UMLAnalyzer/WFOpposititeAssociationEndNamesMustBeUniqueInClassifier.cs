/*
 * Requires the opposite ends of a class's associations, that is all their ends minus the class's
 * own, to have distinct names. It does this by counting the ends against their distinct names.
 */
using System;
using System.Drawing;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class WFOpposititeAssociationEndNamesMustBeUniqueInClassifier : ConstraintDefinition
		{
			public WFOpposititeAssociationEndNamesMustBeUniqueInClassifier() : base(new Set(typeof(MClass)),ScopeMatchEnum.EXACT,"W12","outgoing association ends names must be unique within classifier")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				IClass currentClass = (IClass)baseElement;
				Set oppositeEnds = ((Collection)currentClass.getAssociations()).Invoke("getConnections").ToSet().Minus(currentClass.getAssociationEnds());
				// Example: two associations whose far ends are both named owner give 1 name
				// against 2 ends, so the class is inconsistent.
				if(oppositeEnds.Size()== ((Collection)((Collection)oppositeEnds).Invoke("getName").ToSet()).Size()) return ValidationResultEnum.CONSISTENT;
				else return ValidationResultEnum.INCONSISTENT;
			}
		}
	}
