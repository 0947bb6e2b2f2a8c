/*
 * Feature contract over IModelElement: owner scope, visibility, a derived flag and an owning
 * classifier, all settable.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IFeature : UML13.IModelElement
	{
		UML13.IScopeKind getOwnerScope();
		
		void setOwnerScope(UML13.IScopeKind ownerScope);

		/// <summary>
		/// These repeat IModelElement's getIsDerived and setIsDerived signatures, so one
		/// implementation serves both.
		/// </summary>
		bool getIsDerived();
		
		void setIsDerived(bool isDerived);

		UML13.IVisibilityKind getVisibility();
		
		void setVisibility(UML13.IVisibilityKind visibility);

		UML13.IClassifier getOwner();
		
		void setOwner(UML13.IClassifier owner);
	}
}
