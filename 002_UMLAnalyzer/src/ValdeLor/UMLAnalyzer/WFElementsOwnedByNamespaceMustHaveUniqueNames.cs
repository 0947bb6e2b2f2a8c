/*
 * Requires the classifiers owned by a package to have distinct names, comparing the length of
 * their name sequence with the size of its set form.
 */
using System;
using System.Drawing;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class WFElementsOwnedByNamespaceMustHaveUniqueNames : ConstraintDefinition
		{
			public WFElementsOwnedByNamespaceMustHaveUniqueNames() : base(new Set(typeof(MPackage)),ScopeMatchEnum.ASSIGNABLE,"W13","the elements owned by a namespace must have unique names")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				IPackage namespaceTyped = (IPackage)baseElement;
				// Owned elements are filtered through GetTypedLiterals with MClassifier before
				// their names are taken. A sequence is used so that repeated names remain and can
				// be counted.
				Sequence names = (Sequence)((Collection)namespaceTyped.getOwnedElements().GetTypedLiterals(typeof(MClassifier)).ToSequence()).Invoke("getName");
				if(names.Size()==((Collection)names.ToSet()).Size()) return ValidationResultEnum.CONSISTENT;
				else return ValidationResultEnum.INCONSISTENT;
			}
		}
	}
