/*
 * Describes a pseudostate vertex whose only added property is its pseudostate kind.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IStateVertex;")]
	[JavaInterface()]
	public interface IPseudostate : UML13.IStateVertex
	{
		UML13.IPseudostateKind getKind();
		
		void setKind(UML13.IPseudostateKind kind);
	}
}
