/*
 * Describes a reception, a behavioral feature tied to one signal, with a String specification and
 * an isPolymorphic flag, each readable and settable.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IBehavioralFeature;")]
	[JavaInterface()]
	public interface IReception : UML13.IBehavioralFeature
	{
		String getSpecification();
		
		void setSpecification(String specification);

		bool getIsPolymorphic();
		
		void setIsPolymorphic(bool isPolymorphic);

		UML13.ISignal getSignal();
		
		void setSignal(UML13.ISignal signal);
	}
}
