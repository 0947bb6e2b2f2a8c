/*
 * Fails a class when any of its structural feature names also appears among the structural feature
 * names of the classes returned by getAllParents. An empty intersection is consistent.
 */
using System;
using System.Drawing;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class WFAttributeNameNotDeclaredInParentClassifiers : ConstraintDefinition
		{
			public WFAttributeNameNotDeclaredInParentClassifiers() : base(new Set(typeof(MClass)),ScopeMatchEnum.EXACT,"W11","a classifier may not declare an attributes that has been declared in parents")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				MClass currentClass = (MClass)baseElement;
				Set allParents=currentClass.getAllParents();
				Set myNames = ((Collection)currentClass.getStructuralFeatures()).Invoke("getName").ToSet();
				// Invoke is chained: the features of all parents are gathered, then their names,
				// and these are deduplicated into a set.
				Set parentNames = ((Collection)allParents).Invoke("getStructuralFeatures").Invoke("getName").ToSet();
				if(parentNames.Intersection(myNames).Size() == 0) return ValidationResultEnum.CONSISTENT;
				else return ValidationResultEnum.INCONSISTENT;
			}
		}
	}
