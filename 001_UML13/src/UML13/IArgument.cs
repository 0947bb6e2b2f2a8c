/*
 * Ties an expression value to the action it belongs to. The value getter is named get_Value, while
 * its setter is setValue.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IArgument : UML13.IModelElement
	{
		UML13.IExpression get_Value();
		
		void setValue(UML13.IExpression value);

		UML13.IAction getAction();
		
		void setAction(UML13.IAction action);
	}
}
