/*
 * Range over IDataType whose lower and upper bounds are java.lang.Integer objects, so either bound
 * can hold null.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IDataType;")]
	[JavaInterface()]
	public interface IMultiplicityRange : UML13.IDataType
	{
		java.lang.Integer getLower();
		
		void setLower(java.lang.Integer x);

		java.lang.Integer getUpper();
		
		void setUpper(java.lang.Integer x);

		/// <summary>
		/// multiply returns nothing, so its outcome can only show as a change in this object or the
		/// argument.
		/// </summary>
		void multiply(UML13.IMultiplicityRange range);
	}
}
