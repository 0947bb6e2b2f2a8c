/*
 * Describes an action that sends a signal; the signal is its only added property, readable and
 * settable.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IAction;")]
	[JavaInterface()]
	public interface ISendAction : UML13.IAction
	{
		UML13.ISignal getSignal();
		
		void setSignal(UML13.ISignal signal);
	}
}
