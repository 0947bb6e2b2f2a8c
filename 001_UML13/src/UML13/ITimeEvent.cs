/*
 * Describes a time event whose only added property is its when time expression.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IEvent;")]
	[JavaInterface()]
	public interface ITimeEvent : UML13.IEvent
	{
		UML13.ITimeExpression getWhen();
		
		void setWhen(UML13.ITimeExpression when);
	}
}
