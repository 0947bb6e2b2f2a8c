/*
 * Unchecked exception for use of a disposed model element. For example, ("WinNode", "getName")
 * yields "WinNode::getName: The model element was disposed".
 */
namespace UML13
{
	using System;

	public class WinDeletionException : java.lang.RuntimeException
	{
		//////////////////////////////////////////////////////////////////////////
		// Constructors                                                         //
		//////////////////////////////////////////////////////////////////////////
		public WinDeletionException()
		{
		}

		public WinDeletionException(System.String callingClass, System.String callingMethod) : base(callingClass + "::" + callingMethod + ": The model element was disposed")
		{
		}

		public override object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}
}
