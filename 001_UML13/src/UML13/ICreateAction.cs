/*
 * Create-action contract over IAction holding one settable IClassifier as its instantiation.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IAction;")]
	[JavaInterface()]
	public interface ICreateAction : UML13.IAction
	{
		UML13.IClassifier getInstantiation();
		
		void setInstantiation(UML13.IClassifier instantiation);
	}
}
