/*
 * Object-flow state over ISimpleState with a synch flag, a classifier type, one available
 * parameter and a set of parameters.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/ISimpleState;")]
	[JavaInterface()]
	public interface IObjectFlowState : UML13.ISimpleState
	{
		bool getIsSynch();
		
		void setIsSynch(bool isSynch);

		UML13.IClassifier getType();
		
		void setType(UML13.IClassifier type);

		/// <summary>
		/// getAvailable returns a single IParameter, separate from the parameters set.
		/// </summary>
		UML13.IParameter getAvailable();
		
		void setAvailable(UML13.IParameter available);

		ValdeLor.Collections.Set getParameters();
		
		void setParameters(ValdeLor.Collections.Set parameters);
		
		void addParameter(UML13.IParameter parameter);
		
		void removeParameter(UML13.IParameter parameter);
	}
}
