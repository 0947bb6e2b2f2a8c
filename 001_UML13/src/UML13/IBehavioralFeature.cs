/*
 * Declares a feature with a query flag, parameters held in a Sequence and raised signals held in a
 * Set, each editable whole or one item at a time.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IFeature;")]
	[JavaInterface()]
	public interface IBehavioralFeature : UML13.IFeature
	{
		bool getIsQuery();
		
		void setIsQuery(bool isQuery);

		ValdeLor.Collections.Sequence getParameters();
		
		void setParameters(ValdeLor.Collections.Sequence parameters);
		
		void addParameter(UML13.IParameter parameter);
		
		void removeParameter(UML13.IParameter parameter);

		ValdeLor.Collections.Set getRaisedSignals();
		
		void setRaisedSignals(ValdeLor.Collections.Set raisedSignals);
		
		void addRaisedSignal(UML13.ISignal raisedSignal);
		
		void removeRaisedSignal(UML13.ISignal raisedSignal);
	}
}
