/*
 * Declares an event whose change condition is a boolean expression, read and written as one pair.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IEvent;")]
	[JavaInterface()]
	public interface IChangeEvent : UML13.IEvent
	{
		UML13.IBooleanExpression getChangeExpression();
		
		void setChangeExpression(UML13.IBooleanExpression changeExpression);
	}
}
