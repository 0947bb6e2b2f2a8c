/*
 * Extension point over IModelElement with a location reference, its owning use case, and a set of
 * IExtend relationships.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IExtensionPoint : UML13.IModelElement
	{
		UML13.ILocationReference getLocation();
		
		void setLocation(UML13.ILocationReference location);

		ValdeLor.Collections.Set getExtends();
		
		void setExtends(ValdeLor.Collections.Set anExtends);
		
		void addExtend(UML13.IExtend extend);
		
		void removeExtend(UML13.IExtend extend);

		UML13.IUseCase getUseCase();
		
		void setUseCase(UML13.IUseCase useCase);
	}
}
