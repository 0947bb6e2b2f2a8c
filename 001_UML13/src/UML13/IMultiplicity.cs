/*
 * Multiplicity over IDataType holding one IMultiplicityRange, read with getRange and set with
 * setRange.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IDataType;")]
	[JavaInterface()]
	public interface IMultiplicity : UML13.IDataType
	{
		UML13.IMultiplicityRange getRange();
		
		void setRange(UML13.IMultiplicityRange x);
	}
}
