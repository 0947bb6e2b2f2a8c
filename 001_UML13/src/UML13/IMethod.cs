/*
 * Method over IBehavioralFeature with a procedure-expression body and an IOperation as its
 * specification; IOperation in turn holds a set of IMethod.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IBehavioralFeature;")]
	[JavaInterface()]
	public interface IMethod : UML13.IBehavioralFeature
	{
		UML13.IProcedureExpression getBody();
		
		void setBody(UML13.IProcedureExpression body);

		UML13.IOperation getSpecification();
		
		void setSpecification(UML13.IOperation specification);
	}
}
