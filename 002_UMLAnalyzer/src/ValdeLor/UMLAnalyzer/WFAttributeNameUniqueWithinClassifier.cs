/*
 * Detects duplicate attribute names in a class by comparing the number of its structural features
 * with the number of distinct names among them.
 */
using System;
using System.Drawing;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class WFAttributeNameUniqueWithinClassifier : ConstraintDefinition
		{
			public WFAttributeNameUniqueWithinClassifier() : base(new Set(typeof(MClass)),ScopeMatchEnum.EXACT,"W10","no two attributes may have the same name within a class")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				MClass currentClass = (MClass)baseElement;
				Set allParents=currentClass.getAllParents();
				Set names = ((Collection)currentClass.getStructuralFeatures()).Invoke("getName").ToSet();
				// Example: features x, y, x give 2 distinct names against 3 features, so the class
				// is inconsistent.
				if(names.Size() == ((Collection)currentClass.getStructuralFeatures()).Size()) return ValidationResultEnum.CONSISTENT;
				else return ValidationResultEnum.INCONSISTENT;
			}
		}
	}
