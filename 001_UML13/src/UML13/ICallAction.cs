/*
 * Declares an action with two separate operation references, each read and written through its own
 * get/set pair.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IAction;")]
	[JavaInterface()]
	public interface ICallAction : UML13.IAction
	{
		UML13.IOperation getCalled();
		
		void setCalled(UML13.IOperation called);

		UML13.IOperation getOperation();
		
		void setOperation(UML13.IOperation operation);
	}
}
