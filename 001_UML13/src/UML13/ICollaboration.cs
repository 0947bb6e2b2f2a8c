/*
 * Declares a namespace that refers to a represented classifier and a represented operation, each
 * its own get/set pair. It keeps editable Sets of interactions and constraining elements.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/INamespace;")]
	[JavaInterface()]
	public interface ICollaboration : UML13.INamespace
	{
		UML13.IClassifier getRepresentedClassifier();
		
		void setRepresentedClassifier(UML13.IClassifier representedClassifier);

		ValdeLor.Collections.Set getInteractions();
		
		void setInteractions(ValdeLor.Collections.Set interactions);
		
		void addInteraction(UML13.IInteraction interaction);
		
		void removeInteraction(UML13.IInteraction interaction);

		UML13.IOperation getRepresentedOperation();
		
		void setRepresentedOperation(UML13.IOperation representedOperation);

		/// <summary>
		/// Constraining elements are typed as IModelElement, so any model element can be added.
		/// </summary>
		ValdeLor.Collections.Set getConstrainingElements();
		
		void setConstrainingElements(ValdeLor.Collections.Set constrainingElements);
		
		void addConstrainingElement(UML13.IModelElement constrainingElement);
		
		void removeConstrainingElement(UML13.IModelElement constrainingElement);
	}
}
