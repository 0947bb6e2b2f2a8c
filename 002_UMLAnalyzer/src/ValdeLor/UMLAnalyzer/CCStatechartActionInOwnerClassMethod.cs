/*
 * Requires a transition's trigger name to equal the name of a behavioral feature of the class that
 * is its state machine's context. Transitions without a trigger are not applicable. Those without
 * a state machine, or whose context is not a class, are inconsistent.
 */
using System;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class CCStatechartActionInOwnerClassMethod : ConstraintDefinition
		{
			public CCStatechartActionInOwnerClassMethod() : base(new Set(typeof(MTransition)),ScopeMatchEnum.ASSIGNABLE,"C04","Statechart action must be defined as an operation in owner's class")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				ITransition transition=(ITransition)baseElement;
				if(transition.getTrigger()==null) return ValidationResultEnum.NOT_APPLICABLE;
				
				String actionName=((IElement)transition.getTrigger()).getName();
				
				if(transition.getStateMachine() != null)
				{
					IModelElement classifier=transition.getStateMachine().getContext();
					if(classifier is IClass)
					{
						Set features = ((IClass)(IClassifier)classifier).getBehavioralFeatures().ToSet();
	          			// Names are compared as a set, so matching any one operation name is
	          			// enough, and parameters play no part.
	          			Set names = (Set)(features.Invoke("getName"));
						if(names.Contains(actionName)) return ValidationResultEnum.CONSISTENT;
						else return ValidationResultEnum.INCONSISTENT;
					} 
				}

				return ValidationResultEnum.INCONSISTENT;
			}
		}
	}
