/*
 * Generalization-hierarchy contract over IModelElement: editable generalization and specialization
 * sets plus parent, child, root and leaf queries.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IGeneralizableElement : UML13.IModelElement
	{
		/// <summary>
		/// The parent, child, all-parents, all-children, root and leaf members have no setters
		/// here, so only the generalization and specialization sets are edited directly.
		/// </summary>
		ValdeLor.Collections.Set getAllParents();

		ValdeLor.Collections.Set getAllChildren();

		ValdeLor.Collections.Set getParents();

		ValdeLor.Collections.Set getChildren();

		bool getIsRoot();

		bool getIsLeaf();

		/// <summary>
		/// Of the three boolean flags, only the abstract flag has a setter.
		/// </summary>
		bool getIsAbstract();
		
		void setIsAbstract(bool isAbstract);

		ValdeLor.Collections.Set getGeneralizations();
		
		void setGeneralizations(ValdeLor.Collections.Set generalizations);
		
		void addGeneralization(UML13.IGeneralization generalization);
		
		void removeGeneralization(UML13.IGeneralization generalization);

		ValdeLor.Collections.Set getSpecializations();
		
		void setSpecializations(ValdeLor.Collections.Set specializations);
		
		void addSpecialization(UML13.IGeneralization specialization);
		
		void removeSpecialization(UML13.IGeneralization specialization);
	}
}
