/*
 * Node instance over IInstance whose residents are IComponentInstance items, unlike INode, whose
 * residents are IComponent items.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IInstance;")]
	[JavaInterface()]
	public interface INodeInstance : UML13.IInstance
	{
		ValdeLor.Collections.Set getResidents();
		
		void setResidents(ValdeLor.Collections.Set residents);
		
		void addResident(UML13.IComponentInstance resident);
		
		void removeResident(UML13.IComponentInstance resident);
	}
}
