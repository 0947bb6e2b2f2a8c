/*
 * Enumeration contract over IDataType holding a collection of IEnumerationLiteral values.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IDataType;")]
	[JavaInterface()]
	public interface IEnumeration : UML13.IDataType
	{
		ValdeLor.Collections.Set getLiteral();
		
		void setLiteral(ValdeLor.Collections.Set x);
		
		/// <summary>
		/// setLiteral is overloaded: one form takes a Set, the other an IEnumerationLiteral array.
		/// </summary>
		void setLiteral(UML13.IEnumerationLiteral[] x);
		
		void addLiteral(UML13.IEnumerationLiteral x);
		
		void removeLiteral(UML13.IEnumerationLiteral x);
	}
}
