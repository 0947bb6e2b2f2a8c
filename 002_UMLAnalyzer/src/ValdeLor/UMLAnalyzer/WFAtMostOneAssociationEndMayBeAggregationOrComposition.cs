/*
 * Counts association ends whose aggregation kind differs from none. Zero or one such end is
 * consistent; two or more are inconsistent.
 */
using System;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class WFAtMostOneAssociationEndMayBeAggregationOrComposition : ConstraintDefinition
		{
			public WFAtMostOneAssociationEndMayBeAggregationOrComposition() : base(new Set(typeof(MAssociation)),ScopeMatchEnum.EXACT,"W02","at most one association end may be an aggregation or composition")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				IAssociation association=(IAssociation)baseElement;
				Set names = association.getConnections();
				int count=0;
				Iterator iter=((Collection)names).Iterator();
				while(iter.hasNext()){
					IAssociationEnd associationEnd = (IAssociationEnd)iter.next();
					// Any value other than AggregationKind_NONE from MElement._mbase counts, so
					// aggregate and composite ends are both counted.
					if(associationEnd.getAggregation()!=MElement._mbase.AggregationKind_NONE()) count ++;
				}
				if(count <= 1) return ValidationResultEnum.CONSISTENT;
				else return ValidationResultEnum.INCONSISTENT;
			}
		}
	}
