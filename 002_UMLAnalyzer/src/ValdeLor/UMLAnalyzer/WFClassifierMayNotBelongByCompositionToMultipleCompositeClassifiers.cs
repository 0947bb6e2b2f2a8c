/*
 * Checks composite association ends that have a multiplicity range. An upper bound above 1 is
 * inconsistent, anything else consistent, and all other ends are not applicable.
 */
using System;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class WFClassifierMayNotBelongByCompositionToMultipleCompositeClassifiers : ConstraintDefinition
		{
			public WFClassifierMayNotBelongByCompositionToMultipleCompositeClassifiers() : base(new Set(typeof(MAssociationEnd)),ScopeMatchEnum.EXACT,"W05","A classifier may not belong by composition to more than one composite classifier.")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				IAssociationEnd associationEnd=(IAssociationEnd)baseElement;
				if(associationEnd.getAggregation()==MAggregationKind.COMPOSITE && associationEnd.getMultiplicity()!=null && associationEnd.getMultiplicity().getRange()!=null)
				{
					// The upper bound is cast to java.lang.Number and read as an int. For example,
					// 0..1 passes and 1..2 fails.
					if(((java.lang.Number)associationEnd.getMultiplicity().getRange().getUpper()).intValue() > 1) return ValidationResultEnum.INCONSISTENT;
					else return ValidationResultEnum.CONSISTENT;
				}else{
					return ValidationResultEnum.NOT_APPLICABLE;
				}
			}
		}
	}
