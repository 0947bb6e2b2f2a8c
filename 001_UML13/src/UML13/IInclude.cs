/*
 * Include relationship over IRelationship naming a base use case and an addition use case; base is
 * written @base as it is a keyword.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IRelationship;")]
	[JavaInterface()]
	public interface IInclude : UML13.IRelationship
	{
		UML13.IUseCase getAddition();
		
		void setAddition(UML13.IUseCase addition);

		UML13.IUseCase getBase();
		
		void setBase(UML13.IUseCase @base);
	}
}
