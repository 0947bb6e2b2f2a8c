/*
 * Marks a terminate action in the model. Its constructors only pass a name or tool object to
 * MAction and add no state.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace UML13
{
	[JavaInterfaces("1;UML13/ITerminateAction;")]
	public class MTerminateAction: MAction, ITerminateAction
	{
		
		public MTerminateAction(string name) : base(name)
		{
		}
		
		public MTerminateAction(object toolObject) : base(toolObject)
		{
		}
		
		public MTerminateAction()
		{
		}

	} //end of class MTerminateAction
}
