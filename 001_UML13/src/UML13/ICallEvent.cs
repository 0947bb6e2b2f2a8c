/*
 * Declares an event tied to one operation through a single get/set pair.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IEvent;")]
	[JavaInterface()]
	public interface ICallEvent : UML13.IEvent
	{
		UML13.IOperation getOperation();
		
		void setOperation(UML13.IOperation operation);
	}
}
