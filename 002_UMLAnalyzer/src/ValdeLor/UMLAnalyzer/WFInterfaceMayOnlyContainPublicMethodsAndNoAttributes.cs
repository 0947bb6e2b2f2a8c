/*
 * For classes stereotyped "interface", compared case-insensitively, fails when there is any
 * structural feature or any behavioral feature that is not public, and passes otherwise. Classes
 * without that stereotype are not applicable.
 */
using System;
using System.Drawing;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class WFInterfaceMayOnlyContainPublicMethodsAndNoAttributes : ConstraintDefinition
		{
			public WFInterfaceMayOnlyContainPublicMethodsAndNoAttributes() : base(new Set(typeof(MClass)),ScopeMatchEnum.EXACT,"W14","An Interface can only contain public operations (no attributes).")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				IClass currentClass = (IClass)baseElement;
				if(((IModelElement)currentClass).getStereotype()!=null && ((IElement)((IModelElement)currentClass).getStereotype()).getName().ToLower().Equals("interface"))
				{
					if(currentClass.getStructuralFeatures().Size()>0) return ValidationResultEnum.INCONSISTENT;
					foreach(IBehavioralFeature feature in currentClass.getBehavioralFeatures())
					{
						// Visibility is compared with MVisibilityKind.PUBLIC, and one non-public
						// operation is enough to fail.
						if(feature.getVisibility() !=MVisibilityKind.PUBLIC) return ValidationResultEnum.INCONSISTENT;
					}
					return ValidationResultEnum.CONSISTENT;
				} else{
					return ValidationResultEnum.NOT_APPLICABLE;
				}
			}
		}
	}
