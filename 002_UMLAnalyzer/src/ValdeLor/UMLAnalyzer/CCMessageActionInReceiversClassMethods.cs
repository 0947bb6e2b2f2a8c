using System;
using UML13;

namespace ValdeLor.UMLAnalyzer
{
	/// <summary>
	/// Summary description for CCMessageActionInReceiversClassMethods.
	/// </summary>
	public class CCMessageActionInReceiversClassMethods : ConstraintDefinition
	{
		public CCMessageActionInReceiversClassMethods() :
			base(new ValdeLor.Collections.Set(new Object[]{typeof(MMessage)}), ScopeMatchEnum.EXACT,
				"C01", "Message action must be defined as an operation in receiver's class")
		{
		}

		override public ValidationResultEnum Validate(Object baseElement)
		{
			IMessage message = (IMessage) baseElement;
			IClassifierRole receiver = message.getReceiver();
			// Without a receiver there is no class to look the operation up in, so the rule is
			// skipped rather than failed.
			if(receiver == null)
				return ValidationResultEnum.NOT_APPLICABLE;

			IClassifier root = receiver.getBase();

			// A receiver role with no base classifier has no operations to check against, so the
			// rule is skipped here too.
			if(root == null)
				return ValidationResultEnum.NOT_APPLICABLE;

			ValdeLor.Collections.Set behaviorFeatures = (ValdeLor.Collections.Set)
				root.getBehavioralFeatures().ToSet();

			// HACK in navigation of UML13 does for some reason only return
			// operation names without the parenthesis. The below hack
			// strips of the parenthesis, but this must be deleted if UML renders
			// the operation name with the parenthesis again.
			String actionName = message.getName();
			// Only the text between the first "{" and the first "}" is kept, when both exist in
			// that order. For example, "1: {draw(x)}" becomes "draw(x)", then "draw" once the
			// argument list is dropped below.
			Int32 i = actionName.IndexOf("{");
			Int32 j = actionName.IndexOf("}");
			if(i >= 0 && j > i) actionName = actionName.Substring(i + 1, j - i - 1);
			Int32 k = actionName.IndexOf("(");
			if(k >= 0) actionName = actionName.Substring(0, k);
			actionName = actionName.Trim();

			ValdeLor.Collections.Set behaviorFeatureNames = (ValdeLor.Collections.Set)
				behaviorFeatures.Invoke("getName");

            // Only a name equal to one of the base classifier's behavioral feature names is
            // consistent.
            if (behaviorFeatureNames.Contains(actionName))
                return ValidationResultEnum.CONSISTENT;

            String s = behaviorFeatureNames.ToString();
            return ValidationResultEnum.INCONSISTENT;
		}
	}
}
