/*
 * Declares an association end that refers to a base IAssociationEnd and keeps a Set of available
 * qualifier attributes. The @ prefix in @base escapes the C# keyword.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IAssociationEnd;")]
	[JavaInterface()]
	public interface IAssociationEndRole : UML13.IAssociationEnd
	{
		ValdeLor.Collections.Set getAvailableQualifiers();
		
		void setAvailableQualifiers(ValdeLor.Collections.Set availableQualifiers);
		
		void addAvailableQualifier(UML13.IAttribute availableQualifier);
		
		void removeAvailableQualifier(UML13.IAttribute availableQualifier);

		UML13.IAssociationEnd getBase();
		
		void setBase(UML13.IAssociationEnd @base);
	}
}
