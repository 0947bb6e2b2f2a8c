/*
 * Unchecked exception whose optional message goes straight to the base exception.
 */
using System;
namespace UML13
{
	
	public class InternalException:java.lang.RuntimeException
	{
		public InternalException():base()
		{
		}
		
		public InternalException(System.String name):base(name)
		{
		}
	}
}
