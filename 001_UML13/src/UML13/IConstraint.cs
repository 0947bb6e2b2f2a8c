/*
 * Constraint contract over IModelElement: a boolean-expression body plus the elements it
 * constrains.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IConstraint : UML13.IModelElement
	{
		UML13.IBooleanExpression getBody();
		
		void setBody(UML13.IBooleanExpression body);

		/// <summary>
		/// The singular accessor is typed IStereotype, while the plural set's add and remove
		/// members take any IModelElement.
		/// </summary>
		UML13.IStereotype getConstrainedElement();
		
		void setConstrainedElement(UML13.IStereotype constrainedElement);

		ValdeLor.Collections.Set getConstrainedElements();
		
		void setConstrainedElements(ValdeLor.Collections.Set constrainedElements);
		
		void addConstrainedElement(UML13.IModelElement constrainedElement);
		
		void removeConstrainedElement(UML13.IModelElement constrainedElement);
	}
}
