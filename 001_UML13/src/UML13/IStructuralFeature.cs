/*
 * Describes a structural feature by its multiplicity, changeability kind, target scope kind and
 * classifier type, each with a getter and a setter.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IFeature;")]
	[JavaInterface()]
	public interface IStructuralFeature : UML13.IFeature
	{
		UML13.IMultiplicity getMultiplicity();
		
		void setMultiplicity(UML13.IMultiplicity multiplicity);

		UML13.IChangeableKind getChangeability();
		
		void setChangeability(UML13.IChangeableKind changeability);

		UML13.IScopeKind getTargetScope();
		
		void setTargetScope(UML13.IScopeKind targetScope);

		/// <summary>
		/// As in IParameter, the type here is a classifier, not a String.
		/// </summary>
		UML13.IClassifier getType();
		
		void setType(UML13.IClassifier type);
	}
}
