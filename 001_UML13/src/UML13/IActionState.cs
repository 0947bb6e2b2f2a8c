/*
 * Declares a simple state with a dynamic flag and a dynamic-arguments expression, each read and
 * written separately.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/ISimpleState;")]
	[JavaInterface()]
	public interface IActionState : UML13.ISimpleState
	{
		bool getIsDynamic();
		
		void setIsDynamic(bool isDynamic);

		UML13.IArgListsExpression getDynamicArguments();
		
		void setDynamicArguments(UML13.IArgListsExpression dynamicArguments);
	}
}
