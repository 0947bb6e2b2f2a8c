/*
 * Flags a class as inconsistent when any parameter of any of its behavioral features is typed by a
 * member of the set from getAllChildren. Otherwise, including when the class has no behavioral
 * features, it is consistent.
 */
using System;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class BPParentClassMethodParameterShouldNotReferToChildClass : ConstraintDefinition
		{
			public BPParentClassMethodParameterShouldNotReferToChildClass() : base(new Set(typeof(MClass)),ScopeMatchEnum.ASSIGNABLE,"B2","parent class should not have a method with a parameter referring to a child class")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				MClass parentClass=(MClass)baseElement;
				Set children=parentClass.getAllChildren();
				foreach(IBehavioralFeature method in parentClass.getBehavioralFeatures()){
					foreach(IParameter parameter in method.getParameters()){
						// The first matching parameter ends both loops at once.
						if(children.Contains(parameter.getType())){
							return ValidationResultEnum.INCONSISTENT;
						}
					}
				}
				return ValidationResultEnum.CONSISTENT;
			}
		}
	}
