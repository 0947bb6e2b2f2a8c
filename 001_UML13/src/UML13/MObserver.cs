namespace UML13;

using System;
using ValdeLor.Collections;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

/// <remarks> MIDL type: UML13.IObserver </remarks>
[JavaInterfaces("1;UML13/IObserver;")]
public class MObserver : IObserver
{

	// methods 
	public virtual void notify(string toolName, int notificationCode,
		string notificationMessage, object notificationObject)
	{
		
	} // notify


} // MObserver
