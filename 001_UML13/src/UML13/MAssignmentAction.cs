/*
 * Assignment action type that adds no fields or behaviour to MAction; its constructors forward a
 * name, a tool object, or nothing to the base.
 */
namespace UML13
{
	using System;



	
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IAssignmentAction;")]public class MAssignmentAction : UML13.MAction, UML13.IAssignmentAction
	{
		public MAssignmentAction(String name) : 
				base(name)
		{
		} // MAssignmentAction
		
		public MAssignmentAction(Object toolObject) : 
				base(toolObject)
		{
		} // MAssignmentAction

		public MAssignmentAction()
		{
		} // MAssignmentAction
	} // MAssignmentAction
} // UML13
