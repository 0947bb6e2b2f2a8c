/*
 * Describes a use case holding five Sets: base extends, extends, includes, base includes and
 * extension points. Each Set has a getter, a setter taking a whole Set, and add and remove methods
 * typed to IExtend, IInclude or IExtensionPoint.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IClassifier;")]
	[JavaInterface()]
	public interface IUseCase : UML13.IClassifier
	{
		/// <summary>
		/// Base extends and extends both hold IExtend items, so the same IExtend type fits either
		/// pair of methods; the signatures alone do not show which side a given link belongs on.
		/// </summary>
		ValdeLor.Collections.Set getBaseExtends();
		
		void setBaseExtends(ValdeLor.Collections.Set baseExtends);
		
		void addBaseExtend(UML13.IExtend baseExtend);
		
		void removeBaseExtend(UML13.IExtend baseExtend);

		ValdeLor.Collections.Set getExtensionPoints();
		
		void setExtensionPoints(ValdeLor.Collections.Set extensionPoints);
		
		void addExtensionPoint(UML13.IExtensionPoint extensionPoint);
		
		void removeExtensionPoint(UML13.IExtensionPoint extensionPoint);

		ValdeLor.Collections.Set getExtends();
		
		void setExtends(ValdeLor.Collections.Set anExtends);
		
		void addExtend(UML13.IExtend extend);
		
		void removeExtend(UML13.IExtend extend);

		ValdeLor.Collections.Set getIncludes();
		
		void setIncludes(ValdeLor.Collections.Set includes);
		
		void addInclude(UML13.IInclude anInclude);
		
		void removeInclude(UML13.IInclude anInclude);

		ValdeLor.Collections.Set getBaseIncludes();
		
		void setBaseIncludes(ValdeLor.Collections.Set baseIncludes);
		
		void addBaseInclude(UML13.IInclude baseInclude);
		
		void removeBaseInclude(UML13.IInclude baseInclude);
	}
}
