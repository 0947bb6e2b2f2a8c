/*
 * Guard over IModelElement pairing a boolean expression with the transition it belongs to, both
 * settable.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IGuard : UML13.IModelElement
	{
		UML13.IBooleanExpression getExpression();
		
		void setExpression(UML13.IBooleanExpression expression);

		UML13.ITransition getTransition();
		
		void setTransition(UML13.ITransition transition);
	}
}
