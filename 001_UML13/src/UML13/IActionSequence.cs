/*
 * Declares an action that holds other actions in a Sequence, editable whole or one action at a
 * time.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IAction;")]
	[JavaInterface()]
	public interface IActionSequence : UML13.IAction
	{
		ValdeLor.Collections.Sequence getActions();
		
		void setActions(ValdeLor.Collections.Sequence actions);
		
		void addAction(UML13.IAction action);
		
		void removeAction(UML13.IAction action);
	}
}
