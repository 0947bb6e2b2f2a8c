/*
 * Flags a generalization as circular when its child appears in the set that getAllParents returns
 * for that same child, and consistent otherwise.
 */
using System;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class WFNoCircularClassInheritance : ConstraintDefinition
		{
			public WFNoCircularClassInheritance() : base(new Set(typeof(MGeneralization)),ScopeMatchEnum.EXACT,"W15","no circular inheritance")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				MGeneralization generalization =(MGeneralization)baseElement;
				// The set holds whatever getAllParents returns for the child.
				Set children=generalization.getChild().getAllParents();
				if(!children.Contains(generalization.getChild()))return ValidationResultEnum.CONSISTENT;
				else return ValidationResultEnum.INCONSISTENT;
			}
		}
	}
