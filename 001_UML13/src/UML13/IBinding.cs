/*
 * Declares a dependency carrying a Sequence of model-element arguments. The getter is
 * get_Arguments, while the other members use plain names.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IDependency;")]
	[JavaInterface()]
	public interface IBinding : UML13.IDependency
	{
		ValdeLor.Collections.Sequence get_Arguments();
		
		void setArguments(ValdeLor.Collections.Sequence arguments);
		
		void addArgument(UML13.IModelElement argument);
		
		void removeArgument(UML13.IModelElement argument);
	}
}
