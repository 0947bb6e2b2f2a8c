/*
 * Flags a class as inconsistent when any of its structural features is typed by a member of the
 * set returned by getAllChildren. Otherwise the class is consistent.
 */
using System;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class BPParentClassAttributeShouldNotReferToChildClass : ConstraintDefinition
		{
			public BPParentClassAttributeShouldNotReferToChildClass() : base(new Set(typeof(MClass)),ScopeMatchEnum.ASSIGNABLE,"B1","parent class should not have an attribute referring to a child class")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				MClass parentClass=(MClass)baseElement;
				Set children=parentClass.getAllChildren();
				foreach(IStructuralFeature attribute in parentClass.getStructuralFeatures()){
					// The test is on the feature's type object itself, and the first match ends
					// the scan.
					if(children.Contains(attribute.getType())){
						return ValidationResultEnum.INCONSISTENT;
					}
				}
				return ValidationResultEnum.CONSISTENT;
			}
		}
	}
