/*
 * Checks that a message between two classifier roles follows an association. The sender's base
 * classifier, or one of its parents, must have an outgoing relationship that is also an incoming
 * relationship of the receiver's base classifier.
 */
using System;
using UML13;

namespace ValdeLor.UMLAnalyzer
{
	/// <summary>
	/// Summary description for CCMessageDirectionClassAssociations.
	/// </summary>
	public class CCMessageDirectionClassAssociations : ConstraintDefinition
	{
		public CCMessageDirectionClassAssociations() :
			base(new ValdeLor.Collections.Set(new Object[]{typeof(MMessage)}), ScopeMatchEnum.EXACT,
				"C02", "Calling direction of message must match calling direction of association")
		{
		}

		override public ValidationResultEnum Validate(Object baseElement)
		{
			IMessage m = (IMessage) baseElement;

			// A missing role and a role without a base classifier both end up null here, and
			// either case is treated as consistent below.
			IClassifier sender = m.getSender() == null ? null : m.getSender().getBase();
			IClassifier receiver = m.getReceiver() == null ? null : m.getReceiver().getBase();

			// if either one of them is UMLNull then return consistent
			if(sender == null) return ValidationResultEnum.CONSISTENT;
			if(receiver == null) return ValidationResultEnum.CONSISTENT;
			// a message from a classifier to itself is consistent
			if(sender.Equals(receiver)) return ValidationResultEnum.CONSISTENT;

			// Invoke calls getOutgoingRelationships on the sender and on each of its parents, so
			// an association declared on an ancestor also satisfies the check.
			ValdeLor.Collections.Set classes = (ValdeLor.Collections.Set)
				sender.getAllParents().Including(sender).Invoke("getOutgoingRelationships");
			ValdeLor.Collections.Set classes2 = receiver.getIncomingRelationships();

			// One shared relationship is enough. An empty intersection means the message runs
			// against every association.
			if (classes.Intersection(classes2).Size() > 0)
				return ValidationResultEnum.CONSISTENT;

			return ValidationResultEnum.INCONSISTENT;
		}
	}
}
