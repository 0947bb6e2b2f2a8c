/*
 * Two well-formedness constraints, each handing the ConstraintDefinition base the element type it
 * applies to, a scope-match mode, a code and a message. Each Validate override casts the element
 * and maps it to a ValidationResultEnum.
 */
using ValdeLor.Collections;
using UML13;

namespace ValdeLor.UMLAnalyzer
{
	public class WFTypeOfGeneralizableElementMustMatchTypeOfParentGeneralizableElement : ConstraintDefinition
	{
		public WFTypeOfGeneralizableElementMustMatchTypeOfParentGeneralizableElement() : base(new Set(typeof(MGeneralization)),ScopeMatchEnum.EXACT,"W16","A GeneralizableElement may only be a child of GeneralizableElement of the same kind")
		{
		}
		public override ValidationResultEnum Validate(object baseElement)
		{
			var generalization = (IGeneralization) baseElement;
			// Runtime types must be identical, so a child whose class derives from its parent's
			// class still counts as INCONSISTENT.
			if (generalization.getChild().GetType() == generalization.getParent().GetType()) return ValidationResultEnum.CONSISTENT; else return ValidationResultEnum.INCONSISTENT;
		}
	}
	
	public class WFNamespaceOfGeneralizableElementMustMatchNamespaceOfParentGeneralizableElement : ConstraintDefinition
	{
		public WFNamespaceOfGeneralizableElementMustMatchNamespaceOfParentGeneralizableElement() : base(new Set(typeof(MGeneralizableElement)),ScopeMatchEnum.ASSIGNABLE,"W17","The parent must be included in the Namespace of the GeneralizableElement")
		{
		}
		public override ValidationResultEnum Validate(object baseElement)
		{
			var element = (IGeneralizableElement) baseElement;
			if (element.getNamespace() == null) return ValidationResultEnum.NOT_APPLICABLE;
			else
			{
				foreach (IGeneralizableElement parent in element.getParents())
				{
					// Namespaces are compared by reference. Parents without a namespace are
					// skipped, so an element with no parents, or only such parents, is CONSISTENT.
					if (parent.getNamespace() != null && parent.getNamespace() != element.getNamespace()) return ValidationResultEnum.INCONSISTENT;
				}
				return ValidationResultEnum.CONSISTENT;
			}
		}
	}
}
