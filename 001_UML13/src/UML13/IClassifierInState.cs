/*
 * Declares a classifier tied to a Set of states and to another classifier through getType, which
 * is distinct from object.GetType.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IClassifier;")]
	[JavaInterface()]
	public interface IClassifierInState : UML13.IClassifier
	{
		ValdeLor.Collections.Set getInStates();
		
		void setInStates(ValdeLor.Collections.Set inStates);
		
		void addInState(UML13.IState inState);
		
		void removeInState(UML13.IState inState);

		UML13.IClassifier getType();
		
		void setType(UML13.IClassifier type);
	}
}
