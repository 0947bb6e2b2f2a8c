/*
 * Extend relationship over IRelationship joining a base use case to an extension use case, with a
 * boolean-expression condition and a set of extension points.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IRelationship;")]
	[JavaInterface()]
	public interface IExtend : UML13.IRelationship
	{
		UML13.IBooleanExpression getCondition();
		
		void setCondition(UML13.IBooleanExpression condition);

		ValdeLor.Collections.Set getExtensionPoints();
		
		void setExtensionPoints(ValdeLor.Collections.Set extensionPoints);
		
		void addExtensionPoint(UML13.IExtensionPoint extensionPoint);
		
		void removeExtensionPoint(UML13.IExtensionPoint extensionPoint);

		UML13.IUseCase getBase();
		
		void setBase(UML13.IUseCase @base);

		UML13.IUseCase getExtension();
		
		void setExtension(UML13.IUseCase extension);
	}
}
