/*
 * Single callback that receives a tool name, a numeric code, message text and a payload object.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterface()]
	public interface IObserver
	{
		void notify(String toolName, int notificationCode, String notificationMessage, Object notificationObject);
	}
}
