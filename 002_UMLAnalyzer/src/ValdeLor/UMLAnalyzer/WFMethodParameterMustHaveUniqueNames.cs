/*
 * Fails a behavioral feature whose parameters do not all have distinct names, by comparing the
 * parameter count with the size of the set of their names.
 */
using System;
using System.Drawing;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class WFMethodParameterMustHaveUniqueNames : ConstraintDefinition
		{
			public WFMethodParameterMustHaveUniqueNames() : base(new Set(typeof(MBehavioralFeature)),ScopeMatchEnum.ASSIGNABLE,"W06","method parameters must have unique names")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				MBehavioralFeature behavioralFeature=(MBehavioralFeature)baseElement;
				Set names = ((Collection)behavioralFeature.getParameters()).Invoke("getName").ToSet();
				// Example: parameters a, b, a give 2 names against 3, so the feature is
				// inconsistent. With no parameters, 0 equals 0 and it is consistent.
				if(names.Size() ==((Collection)behavioralFeature.getParameters()).Size()) return ValidationResultEnum.CONSISTENT;
				else return ValidationResultEnum.INCONSISTENT;
			}
		}
	}
