/*
 * Flow relationship over IRelationship with two IModelElement sets, sources and targets, each
 * editable whole or one element at a time.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IRelationship;")]
	[JavaInterface()]
	public interface IFlow : UML13.IRelationship
	{
		ValdeLor.Collections.Set getSources();
		
		void setSources(ValdeLor.Collections.Set sources);
		
		void addSource(UML13.IModelElement source);
		
		void removeSource(UML13.IModelElement source);

		ValdeLor.Collections.Set getTargets();
		
		void setTargets(ValdeLor.Collections.Set targets);
		
		void addTarget(UML13.IModelElement target);
		
		void removeTarget(UML13.IModelElement target);
	}
}
