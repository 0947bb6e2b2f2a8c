/*
 * Declares an instance that belongs to one node instance and holds a Set of resident instances.
 * Here residents are IInstance, whereas IComponent uses IModelElement.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IInstance;")]
	[JavaInterface()]
	public interface IComponentInstance : UML13.IInstance
	{
		ValdeLor.Collections.Set getResidents();
		
		void setResidents(ValdeLor.Collections.Set residents);
		
		void addResident(UML13.IInstance resident);
		
		void removeResident(UML13.IInstance resident);

		UML13.INodeInstance getNodeInstance();
		
		void setNodeInstance(UML13.INodeInstance nodeInstance);
	}
}
