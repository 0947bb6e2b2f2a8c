/*
 * Describes an event raised by a signal; the signal is its only added property.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IEvent;")]
	[JavaInterface()]
	public interface ISignalEvent : UML13.IEvent
	{
		UML13.ISignal getSignal();
		
		void setSignal(UML13.ISignal signal);
	}
}
