/*
 * Declares a classifier with an active flag and a Sequence of parameters, editable whole or one
 * parameter at a time.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IClassifier;")]
	[JavaInterface()]
	public interface IClass : UML13.IClassifier
	{
		bool getIsActive();
		
		void setIsActive(bool isActive);

		ValdeLor.Collections.Sequence getParameters();
		
		void setParameters(ValdeLor.Collections.Sequence parameters);
		
		void addParameter(UML13.IParameter parameter);
		
		void removeParameter(UML13.IParameter parameter);
	}
}
