/*
 * Compares every ordered pair of distinct behavioral features in a class. It fails when two share
 * a name, a parameter count and the parameter type at each position; otherwise the class is
 * consistent.
 */
using System;
using System.Drawing;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class WFMethodNameAndSignatureUniqueInClassifier : ConstraintDefinition
		{
			public WFMethodNameAndSignatureUniqueInClassifier() : base(new Set(typeof(MClass)),ScopeMatchEnum.EXACT,"W09","No two behavioral features may have the same signature in a classifier.")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				IClass currentClass=(IClass)baseElement;
				foreach(IBehavioralFeature first in currentClass.getBehavioralFeatures()){
					foreach(IBehavioralFeature second in currentClass.getBehavioralFeatures()){
						// first != second is a reference test, so a feature is never compared with
						// itself. Each clashing pair would be met twice, but the first hit
						// returns.
						if(first!=second && ((IElement)first).getName().Equals(((IElement)second).getName())){
							if(first.getParameters().Size()==second.getParameters().Size()){
								Boolean sameSignature=true;
								for(int i=0;i < first.getParameters().Size(); i++){
									IParameter parameter1=(IParameter)first.getParameters().GetAt(i);
									IParameter parameter2=(IParameter)second.getParameters().GetAt(i);
									// Types are compared by reference. For example, f(int) and
									// f(String) differ at index 0, which clears sameSignature.
									if(parameter1.getType()!=parameter2.getType()){
										sameSignature=false;
										break;
									}
								}
								if(sameSignature){
									return ValidationResultEnum.INCONSISTENT;
								}
							}
						} 
					}
				}
				return ValidationResultEnum.CONSISTENT;
			}
		}
	}
