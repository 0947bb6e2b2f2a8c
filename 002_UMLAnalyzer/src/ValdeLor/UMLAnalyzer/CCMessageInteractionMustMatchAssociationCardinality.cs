/*
 * For a classifier role with a base classifier, compares how often each related classifier appears
 * among the bases of the role's message receivers with what the base's outgoing relationships
 * allow. Generalization and dependency targets may appear at most once, and association targets at
 * most the opposite end's upper bound. A role without a base is not applicable.
 */
using System;
using System.Drawing;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class CCMessageInteractionMustMatchAssociationCardinality : ConstraintDefinition
		{
			public CCMessageInteractionMustMatchAssociationCardinality() : base(new Set(typeof(MClassifierRole)),ScopeMatchEnum.ASSIGNABLE,"C05","Cardinality of association  must match sequence interaction")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				IClassifierRole role=(IClassifierRole)baseElement;
				IClassifier classifier= role.getBase();
				if(classifier==null) return ValidationResultEnum.NOT_APPLICABLE;
				
				// Receivers pass through a set first, so one role that receives several messages
				// counts once. The bag then keeps repeats when distinct roles share a base.
				Bag receivers=(Bag)role.getOutgoingMessages().Invoke("getReceiver").ToSet().ToBag().Invoke("getBase");
				// The base itself is added once, so a relationship pointing back to it starts at a
				// count of 1.
				receivers.Insert(classifier);
				
				Iterator iter=classifier.getOutgoingRelationships().Iterator();
				while(iter.hasNext()){
					IRelationship connection= (IRelationship) iter.next();
					// Only the first target classifier of each relationship is examined.
					IClassifier node=(IClassifier)connection.getTargetClassifiers().Iterator().next();
					if(node==null){continue;}
		 
					if(connection is IGeneralization){
						if(receivers.Count(node) > 1) return ValidationResultEnum.INCONSISTENT;
					}
					else if(connection is IDependency){
						if(receivers.Count(node) > 1) return ValidationResultEnum.INCONSISTENT;
					}
					else if(connection is IAssociation){
						Set assocEnds=((IAssociation)connection).getConnections().Excluding(((IAssociation)connection).getConnection(classifier));
						if(assocEnds.Size() > 0){
							IAssociationEnd assocEnd=(IAssociationEnd)assocEnds.Iterator().next();
							IMultiplicity mul=assocEnd.getMultiplicity();
							if(mul!=null && mul.getRange()!=null && mul.getRange().getUpper() != null){
								// Example: an upper bound of 1 with two receiver roles based on
								// node gives 2 > 1, so the role is inconsistent.
								if(receivers.Count(node) > ((java.lang.Number)mul.getRange().getUpper()).intValue()) return ValidationResultEnum.INCONSISTENT;
							}
						}
					}	
				}
				return ValidationResultEnum.CONSISTENT;
			}
		}
	}
