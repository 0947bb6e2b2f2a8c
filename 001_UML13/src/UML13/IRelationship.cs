/*
 * Describes a relationship through three read-only Sets of classifiers: all involved, source-side
 * and target-side; no setters or add methods are declared.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IRelationship : UML13.IModelElement
	{
		ValdeLor.Collections.Set getClassifiers();

		ValdeLor.Collections.Set getSourceClassifiers();

		ValdeLor.Collections.Set getTargetClassifiers();
	}
}
