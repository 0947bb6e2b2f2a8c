/*
 * Requires each parameter type of a behavioral feature to sit in the same namespace as the
 * feature's owner. The check is not applicable when the owner or its namespace is null. Parameters
 * with no type, or whose type has no namespace, are skipped.
 */
using System;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class WFMethodParameterTypeMustBeIncludedInNamespaceOfMethodOwner : ConstraintDefinition
		{
			public WFMethodParameterTypeMustBeIncludedInNamespaceOfMethodOwner() : base(new Set(typeof(MBehavioralFeature)),ScopeMatchEnum.ASSIGNABLE,"W07","Type of Method Parameters must be included in the Namespace of method owner (classifier)")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				IBehavioralFeature behavioralFeature=(IBehavioralFeature)baseElement;
				if(behavioralFeature.getOwner()!=null && ((IModelElement)behavioralFeature.getOwner()).getNamespace()!=null)
				{
					foreach(IParameter parameter in behavioralFeature.getParameters()){
						if(parameter.getType()!=null && ((IModelElement)parameter.getType()).getNamespace()!=null){
							// Namespaces are compared by reference, and the first parameter in a
							// different namespace returns inconsistent.
							if(((IModelElement)behavioralFeature.getOwner()).getNamespace() != ((IModelElement)parameter.getType()).getNamespace()) return ValidationResultEnum.INCONSISTENT;
						}
					}
					return ValidationResultEnum.CONSISTENT;
				}else{
					return ValidationResultEnum.NOT_APPLICABLE;
				}
			}
		}
	}
