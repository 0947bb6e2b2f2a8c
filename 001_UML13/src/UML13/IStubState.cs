/*
 * Names a stub state vertex that adds no members beyond IStateVertex.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IStateVertex;")]
	[JavaInterface()]
	public interface IStubState : UML13.IStateVertex
	{
	}
}
