/*
 * Node over IClassifier with a set of resident IComponent items, edited whole through setResidents
 * or singly through add and remove.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IClassifier;")]
	[JavaInterface()]
	public interface INode : UML13.IClassifier
	{
		ValdeLor.Collections.Set getResidents();
		
		void setResidents(ValdeLor.Collections.Set residents);
		
		void addResident(UML13.IComponent resident);
		
		void removeResident(UML13.IComponent resident);
	}
}
