/*
 * Describes a stereotype as a generalizable element holding Sets of required tagged values,
 * extended model elements and constraints. Each Set can be read and changed one item at a time,
 * but no setter replaces a whole Set.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IGeneralizableElement;")]
	[JavaInterface()]
	public interface IStereotype : UML13.IGeneralizableElement
	{
		ValdeLor.Collections.Set getRequiredTags();
		
		void addRequiredTag(UML13.ITaggedValue requiredTag);
		
		void removeRequiredTag(UML13.ITaggedValue requiredTag);

		ValdeLor.Collections.Set getExtendedElements();
		
		void addExtendedElement(UML13.IModelElement extendedElement);
		
		void removeExtendedElement(UML13.IModelElement extendedElement);

		ValdeLor.Collections.Set getConstraints();
		
		void addConstraint(UML13.IConstraint constraint);
		
		void removeConstraint(UML13.IConstraint constraint);
	}
}
